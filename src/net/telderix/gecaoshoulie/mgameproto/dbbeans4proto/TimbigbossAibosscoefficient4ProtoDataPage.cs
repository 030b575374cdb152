/*
 * Carries one page of coefficient records: the wrapped array plus three integers named for total
 * count, page size and page number. All four members are marked required, so protobuf-net writes
 * the integers even when they are zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossAibosscoefficient4ProtoDataPage")]
  public partial class TimbigbossAibosscoefficient4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TimbigbossAibosscoefficient4ProtoDataPage() {}
    /// <summary>
    /// Has no initializer, so it is null until assigned. The class does not check that the number
    /// of items inside agrees with pageSize or totalCount.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossAibosscoefficient4ProtoArray _timbigbossAibosscoefficientArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timbigbossAibosscoefficientArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossAibosscoefficient4ProtoArray timbigbossAibosscoefficientArray
    {
      get { return _timbigbossAibosscoefficientArray; }
      set { _timbigbossAibosscoefficientArray = value; }
    }
  
    /// <summary>
    /// These required integers have no DefaultValue attribute, so a zero count is still sent. This
    /// differs from the optional fields of the record types, where zero is dropped.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
