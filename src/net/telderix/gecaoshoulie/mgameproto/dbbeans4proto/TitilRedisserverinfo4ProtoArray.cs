/*
 * Protobuf-net message that wraps a list of TitilRedisserverinfo4Proto entries along with two long
 * timestamps at tags 1 and 8. TitilRedisserverinfo4ProtoDataPage nests it as its array field, and
 * any tags this class does not declare are kept through IExtensible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TitilRedisserverinfo4ProtoArray")]
  public class TitilRedisserverinfo4ProtoArray : IExtensible
  {
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    private IExtension extensionObject;
    /// <summary>
    /// The list is readonly and exposed through a getter only, so it is never null. Protobuf-net
    /// appends decoded items to this same instance, and an empty list writes nothing for tag 2.
    /// </summary>
    private readonly List<TitilRedisserverinfo4Proto> _titilRedisserverinfoItems = new List<TitilRedisserverinfo4Proto>();
    [DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [ProtoMember(2, Name=@"titilRedisserverinfoItems", DataFormat = DataFormat.Default)]
    public List<TitilRedisserverinfo4Proto> titilRedisserverinfoItems
    {
      get { return _titilRedisserverinfoItems; }
    }

    [DefaultValue(default(long))]
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
