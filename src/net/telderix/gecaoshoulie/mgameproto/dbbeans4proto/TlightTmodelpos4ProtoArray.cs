/*
 * Carries one batch of light and model position rows together with two long timestamps, which
 * protobuf-net writes as fields 1 and 8. The row list is created once and has no setter, so
 * callers add to it in place rather than replace it.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlightTmodelpos4ProtoArray")]
  public class TlightTmodelpos4ProtoArray : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Varint-encoded; with a DefaultValue of zero, protobuf-net leaves the field out when it is 0,
    /// so an absent field reads back as 0.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private readonly global::System.Collections.Generic.List<TlightTmodelpos4Proto> _tlightTmodelposItems = new global::System.Collections.Generic.List<TlightTmodelpos4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tlightTmodelposItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TlightTmodelpos4Proto> tlightTmodelposItems {
      get { return _tlightTmodelposItems; }
    }

    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Created only when protobuf-net asks with createIfMissing true, as when reading fields this
    /// class does not declare; those fields are then kept so a rewrite carries them along.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
