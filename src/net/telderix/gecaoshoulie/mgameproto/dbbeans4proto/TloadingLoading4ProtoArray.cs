/*
 * Wraps a list of loading-screen entries and two timestamps as one protobuf-net message, so a
 * whole set can travel in one payload. Each entry is written in list order as a length-prefixed
 * nested message under field 2. On read, the entries are appended to the same list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TloadingLoading4ProtoArray")]
  public class TloadingLoading4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TloadingLoading4ProtoArray() {}
    /// <summary>
    /// This field (tag 1) and lastUpdatedTime (tag 8) are separate wire fields, and a value of 0 is
    /// not written for either.
    /// </summary>
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Getter-only, so callers fill the list with Add, and deserialising into a reused instance
    /// appends to the entries it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TloadingLoading4Proto> _tloadingLoadingItems = new global::System.Collections.Generic.List<TloadingLoading4Proto>();
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tloadingLoadingItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TloadingLoading4Proto> tloadingLoadingItems
    {
      get { return _tloadingLoadingItems; }
    }
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
