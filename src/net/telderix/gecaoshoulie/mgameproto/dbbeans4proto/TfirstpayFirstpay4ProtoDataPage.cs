/*
 * Carries one page of first-purchase records plus three paging counts, all encoded by
 * protobuf-net. Every field is marked required, and any undeclared fields read from the wire are
 * held so they are written back out on reserialization.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfirstpayFirstpay4ProtoDataPage")]
  public class TfirstpayFirstpay4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TfirstpayFirstpay4ProtoDataPage() {}
    
    private TfirstpayFirstpay4ProtoArray _tfirstpayFirstpayArray;
    /// <summary>
    /// The nested array goes out as a length-prefixed sub-message under tag 1, and it is written on
    /// every serialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tfirstpayFirstpayArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TfirstpayFirstpay4ProtoArray tfirstpayFirstpayArray {
      get { return _tfirstpayFirstpayArray; }
      set { _tfirstpayFirstpayArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Required ints are written even when zero, and varint encoding makes a negative value take
    /// ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension store is created only when protobuf-net asks with createIfMissing set to true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
