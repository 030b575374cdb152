/*
 * Carries one page of ToperateactivityNewserverintegral4Proto results: the nested array message
 * plus the paging counters. The counters are always serialized, while the array is left out when
 * it is null, so a reader must check it before use.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ToperateactivityNewserverintegral4ProtoDataPage")]
  public class ToperateactivityNewserverintegral4ProtoDataPage : global::ProtoBuf.IExtensible {
    public ToperateactivityNewserverintegral4ProtoDataPage() {}
    
    /// <summary>
    /// Starts null and stays null after deserialization if field 1 was absent.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityNewserverintegral4ProtoArray _toperateactivityNewserverintegralArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="toperateactivityNewserverintegralArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityNewserverintegral4ProtoArray toperateactivityNewserverintegralArray {
      get { return _toperateactivityNewserverintegralArray; }
      set { _toperateactivityNewserverintegralArray = value; }
    }
    
    /// <summary>
    /// IsRequired forces the field out even at zero: totalCount 0 is still sent as two bytes, tag
    /// 0x10 then 0x00.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    
    /// <summary>
    /// Written even at zero, as 0x20 then 0x00; nothing here checks it against pageSize or
    /// totalCount.
    /// </summary>
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Keeps unknown fields read from the wire so they survive when the message is serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
