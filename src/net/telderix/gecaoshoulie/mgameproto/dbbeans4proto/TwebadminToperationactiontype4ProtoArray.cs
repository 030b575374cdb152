/*
 * Wraps a list of action-type records with two separate long update-time fields, tags 1 and 8,
 * which protobuf-net treats as independent values. The item list is created with the object and
 * has no setter, so callers fill it in place and never see null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name = @"TwebadminToperationactiontype4ProtoArray")]
  [Serializable]
  public class TwebadminToperationactiontype4ProtoArray : IExtensible
  {
    private long _lastUpdateTime = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    private readonly List<TwebadminToperationactiontype4Proto> _twebadminToperationactiontypeItems = new List<TwebadminToperationactiontype4Proto>();
    [ProtoMember(2, Name=@"twebadminToperationactiontypeItems", DataFormat = DataFormat.Default)]
    public List<TwebadminToperationactiontype4Proto> twebadminToperationactiontypeItems
    {
      get { return _twebadminToperationactiontypeItems; }
    }

    /// <summary>
    /// Tag 8 is a distinct field from lastUpdateTime at tag 1; setting one leaves the other
    /// unchanged, and a zero in either is not written.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
