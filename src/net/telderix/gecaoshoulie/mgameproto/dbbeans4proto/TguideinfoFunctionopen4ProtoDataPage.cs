/*
 * Carries one page of function-unlock rows: the nested array message plus three paging integers.
 * All four members are marked required, so each is written even when zero. The class only stores
 * these values; nothing here checks that pageNo, pageSize and totalCount agree with the list size.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoFunctionopen4ProtoDataPage")]
  public class TguideinfoFunctionopen4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TguideinfoFunctionopen4ProtoDataPage() {}
    
    private TguideinfoFunctionopen4ProtoArray _tguideinfoFunctionopenArray;
    /// <summary>
    /// Written as a length-prefixed embedded message. It has no initializer, so a fresh instance
    /// holds null until it is assigned or read from data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tguideinfoFunctionopenArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TguideinfoFunctionopen4ProtoArray tguideinfoFunctionopenArray {
      get { return _tguideinfoFunctionopenArray; }
      set { _tguideinfoFunctionopenArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Because it is required, a count of 0 is still written rather than omitted.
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
