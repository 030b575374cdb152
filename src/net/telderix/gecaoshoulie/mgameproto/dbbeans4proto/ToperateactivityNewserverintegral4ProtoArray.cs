/*
 * Groups a list of ToperateactivityNewserverintegral4Proto records with two time stamps into one
 * protobuf-net message, which the page type carries as its field 1. Deserialization fills the
 * existing list in place, and the time stamps are written only when they are non-zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ToperateactivityNewserverintegral4ProtoArray")]
  public class ToperateactivityNewserverintegral4ProtoArray : global::ProtoBuf.IExtensible {
    public ToperateactivityNewserverintegral4ProtoArray() {}
    
    /// <summary>
    /// TwosComplement writes a plain varint, so zero matches the DefaultValue and is skipped, while
    /// a negative value would take ten bytes.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The field is readonly and the property has no setter, so protobuf-net appends decoded items
    /// to this instance. Callers clear it or add to it rather than replace it, and each element is
    /// written as a separate length-prefixed field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityNewserverintegral4Proto> _toperateactivityNewserverintegralItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityNewserverintegral4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name="toperateactivityNewserverintegralItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityNewserverintegral4Proto> toperateactivityNewserverintegralItems {
      get { return _toperateactivityNewserverintegralItems; }
    }
    
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Holds fields with unrecognised numbers, so reading and then writing the message keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
