/*
 * Wraps a list of TblfightRoleinfo4Proto records as one protobuf-net message, together with two
 * long values: lastUpdateTime under tag 1 and lastUpdatedTime under tag 8. Each record is embedded
 * under tag 2 as a length-delimited sub-message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TblfightRoleinfo4ProtoArray")]
  public class TblfightRoleinfo4ProtoArray : IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// The list is readonly and getter-only, so protobuf-net appends deserialized records to this
    /// instance, and it is never null.
    /// </summary>
    private readonly List<TblfightRoleinfo4Proto> _tblfightRoleinfoItems = new List<TblfightRoleinfo4Proto>();
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    public TblfightRoleinfo4ProtoArray() {}

    [DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    [ProtoMember(2, Name=@"tblfightRoleinfoItems", DataFormat = DataFormat.Default)]
    public List<TblfightRoleinfo4Proto> tblfightRoleinfoItems
    {
      get { return _tblfightRoleinfoItems; }
    }

    /// <summary>
    /// Tags 3 to 7 are unused here, and data carrying them is kept in the extension object.
    /// lastUpdatedTime is a separate field from lastUpdateTime.
    /// </summary>
    [DefaultValue(default(long))]
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
