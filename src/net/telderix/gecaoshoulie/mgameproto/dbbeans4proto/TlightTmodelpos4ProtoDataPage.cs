/*
 * Wraps a batch of light and model position rows with paging figures: total count, page size and
 * page number. protobuf-net writes each figure as a required varint field. The batch reference
 * starts null and is set by whoever fills the page, so readers must check it before use.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlightTmodelpos4ProtoDataPage")]
  public class TlightTmodelpos4ProtoDataPage : global::ProtoBuf.IExtensible {
    private TlightTmodelpos4ProtoArray _tlightTmodelposArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlightTmodelposArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TlightTmodelpos4ProtoArray tlightTmodelposArray {
      get { return _tlightTmodelposArray; }
      set { _tlightTmodelposArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is 0, unlike the optional
    /// timestamps of the array class, which are skipped at zero.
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
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
