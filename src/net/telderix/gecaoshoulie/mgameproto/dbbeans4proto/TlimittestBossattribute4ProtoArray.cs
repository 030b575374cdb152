/*
 * Carries a batch of challenge boss attribute rows plus two long timestamps. protobuf-net writes
 * the timestamps as varint fields 1 and 8 and skips them whenever they equal zero. The row list is
 * allocated with the object and has no setter, so it is never null and is filled in place.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlimittestBossattribute4ProtoArray")]
  public class TlimittestBossattribute4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private readonly global::System.Collections.Generic.List<TlimittestBossattribute4Proto> _tlimittestBossattributeItems = new global::System.Collections.Generic.List<TlimittestBossattribute4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tlimittestBossattributeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TlimittestBossattribute4Proto> tlimittestBossattributeItems {
      get { return _tlimittestBossattributeItems; }
    }

    /// <summary>
    /// Field number 8 is what identifies this value on the wire, so it must not change once data
    /// has been written with it.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
