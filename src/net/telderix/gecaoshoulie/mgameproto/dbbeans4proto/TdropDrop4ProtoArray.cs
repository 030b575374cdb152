/*
 * Wraps a list of TdropDrop4Proto rows together with two long timestamps as a protobuf-net
 * contract. The rows are written as repeated tag 2, each as its own length-prefixed message, while
 * lastUpdateTime and lastUpdatedTime are varints at tags 1 and 8.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TdropDrop4ProtoArray")]
  public partial class TdropDrop4ProtoArray : global::ProtoBuf.IExtensible {
    public TdropDrop4ProtoArray() {}
    
    /// <summary>
    /// The list is readonly and created up front, so tdropDropItems never returns null and needs no
    /// setter; protobuf-net adds the rows it reads to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdropDrop4Proto> _tdropDropItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdropDrop4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tdropDropItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdropDrop4Proto> tdropDropItems {
      get { return _tdropDropItems; }
    }
  
    private long _lastUpdateTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Kept apart from _lastUpdateTime despite the similar name; each long is left off the wire
    /// when it is 0.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Keeps fields with unknown tags so they survive a read and write; it is created only on
    /// demand by the method below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
