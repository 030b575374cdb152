/*
 * Carries a batch of crit bonus entries plus two long timestamps as one protobuf message, using
 * the same layout as the compound batch. The crit page wrapper nests it under its tag 1. Each
 * entry is encoded as its own length-prefixed submessage under repeated tag 2, in list order, and
 * decoding rebuilds them in that order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"TconstellationConstellationcrit4ProtoArray")]
  public class TconstellationConstellationcrit4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime;
    /// <summary>
    /// Never null and never reassigned. Decoded entries are appended to this instance, so reading
    /// into a reused object keeps earlier entries ahead of the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationcrit4Proto> _tconstellationConstellationcritItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationcrit4Proto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name = @"tconstellationConstellationcritItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationcrit4Proto> tconstellationConstellationcritItems {
      get { return _tconstellationConstellationcritItems; }
    }

    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Hands protobuf-net a lazily created store for fields whose tags this class does not declare,
    /// so they are written back unchanged when the object is re-encoded.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
