/*
 * Pairs one batch of TnewerrewardNewerintegral4Proto rows with totalCount, pageSize and pageNo for
 * a paged query result exchanged through protobuf-net. The batch is optional and may be null. The
 * three counts are required and are always written, even when they are zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerintegral4ProtoDataPage")]
  public partial class TnewerrewardNewerintegral4ProtoDataPage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This stays null unless it is assigned or a decoded message contains field 1, so callers must
    /// check it before reading its list.
    /// </summary>
    private TnewerrewardNewerintegral4ProtoArray _tnewerrewardNewerintegralArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tnewerrewardNewerintegralArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TnewerrewardNewerintegral4ProtoArray tnewerrewardNewerintegralArray
    {
      get { return _tnewerrewardNewerintegralArray; }
      set { _tnewerrewardNewerintegralArray = value; }
    }
    /// <summary>
    /// Required, so it is always written. TwosComplement would spend ten bytes on a negative count.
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
    /// No code here checks pageNo against totalCount and pageSize. For example, totalCount 10 with
    /// pageSize 20 and pageNo 5 is accepted as it is.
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
