/*
 * Pairs one batch of boss attribute rows with the total count, page size and page number that
 * place that batch. The paging numbers are required protobuf-net fields 2 to 4, so they are always
 * written, zero included. The batch reference begins null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlimittestBossattribute4ProtoDataPage")]
  public class TlimittestBossattribute4ProtoDataPage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Nothing here creates the batch, so code reading a page must handle a null value.
    /// </summary>
    private TlimittestBossattribute4ProtoArray _tlimittestBossattributeArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlimittestBossattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TlimittestBossattribute4ProtoArray tlimittestBossattributeArray {
      get { return _tlimittestBossattributeArray; }
      set { _tlimittestBossattributeArray = value; }
    }
    private int _totalCount;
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
    /// <summary>
    /// Holds unknown fields seen on read; protobuf-net creates it lazily through
    /// Extensible.GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
