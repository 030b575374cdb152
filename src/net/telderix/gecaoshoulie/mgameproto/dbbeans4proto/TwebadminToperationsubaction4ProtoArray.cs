/*
 * Wraps a list of sub-action records with two separate long update-time fields at tags 1 and 8.
 * The list is built once with the wrapper and offered only through a getter, so callers fill or
 * clear it in place and it is never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name = @"TwebadminToperationsubaction4ProtoArray")]
  [Serializable]
  public class TwebadminToperationsubaction4ProtoArray : IExtensible
  {
    private long _lastUpdateTime = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    private readonly List<TwebadminToperationsubaction4Proto> _twebadminToperationsubactionItems = new List<TwebadminToperationsubaction4Proto>();
    [ProtoMember(2, Name=@"twebadminToperationsubactionItems", DataFormat = DataFormat.Default)]
    public List<TwebadminToperationsubaction4Proto> twebadminToperationsubactionItems
    {
      get { return _twebadminToperationsubactionItems; }
    }

    /// <summary>
    /// A distinct field from lastUpdateTime; protobuf-net keeps the two independent, and a zero in
    /// either is left off the wire.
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
