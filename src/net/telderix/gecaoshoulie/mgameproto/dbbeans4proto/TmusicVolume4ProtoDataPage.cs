/*
 * Wraps one batch object with three paging figures for a query result exchanged through
 * protobuf-net. The batch is optional and may stay null. The three counts are required fields and
 * are always written.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicVolume4ProtoDataPage")]
  public partial class TmusicVolume4ProtoDataPage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This stays null when a decoded message has no field 1, so readers must check it before
    /// touching its list.
    /// </summary>
    private TmusicVolume4ProtoArray _tmusicVolumeArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmusicVolumeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TmusicVolume4ProtoArray tmusicVolumeArray
    {
      get { return _tmusicVolumeArray; }
      set { _tmusicVolumeArray = value; }
    }
    /// <summary>
    /// Because it is required, the count is written even when it is zero. TwosComplement encodes a
    /// negative value as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    /// <summary>
    /// Nothing here checks these three values against each other or against the list size. For
    /// example, totalCount 45 with pageSize 20 and any pageNo is taken as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Holds fields this class does not declare, so they pass unchanged through a read-then-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
