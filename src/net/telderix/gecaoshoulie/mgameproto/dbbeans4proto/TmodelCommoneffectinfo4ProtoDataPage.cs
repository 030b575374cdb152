/*
 * Describes one page of effect entries. The nested array message carries the items, and three
 * required integers carry the total count, page size and page number. A caller reads
 * tmodelCommoneffectinfoArray for the rows and the integers for paging. The array may be null when
 * no payload was sent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelCommoneffectinfo4ProtoDataPage")]
  public class TmodelCommoneffectinfo4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TmodelCommoneffectinfo4ProtoDataPage() {}
    
    /// <summary>
    /// Null by default and optional. A page built without an array serializes without tag 1 and
    /// reads back as null, so check it before using its list.
    /// </summary>
    private TmodelCommoneffectinfo4ProtoArray _tmodelCommoneffectinfoArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmodelCommoneffectinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TmodelCommoneffectinfo4ProtoArray tmodelCommoneffectinfoArray {
      get { return _tmodelCommoneffectinfoArray; }
      set { _tmodelCommoneffectinfoArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// Required, so it is written even when it is 0; ZigZag turns 20 into 40, which still fits in a
    /// single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    private int _pageNo;
    /// <summary>
    /// Like totalCount and pageSize, this is always written. A negative value such as -1 zigzags to
    /// 1, instead of taking ten bytes as a plain varint would.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }

    /// <summary>
    /// Lazily allocated storage for fields this contract does not declare, so they are preserved
    /// across a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
