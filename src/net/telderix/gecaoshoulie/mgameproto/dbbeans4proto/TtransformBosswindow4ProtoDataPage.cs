/*
 * Pairs a TtransformBosswindow4ProtoArray with total, page-size and page-number counts. One object
 * thus carries a batch of records together with its paging state.
 */
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBosswindow4ProtoDataPage")]
  public class TtransformBosswindow4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TtransformBosswindow4ProtoDataPage() {}
    
    /// <summary>
    /// Starts null and nothing here creates it, so readers must null-check it before reaching the
    /// item list.
    /// </summary>
    private TtransformBosswindow4ProtoArray _ttransformBosswindowArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformBosswindowArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtransformBosswindow4ProtoArray ttransformBosswindowArray {
      get { return _ttransformBosswindowArray; }
      set { _ttransformBosswindowArray = value; }
    }
  
    private int _totalCount;
    /// <summary>
    /// Required, as are pageSize and pageNo. All three are written even when 0, so a receiver
    /// always sees explicit paging values.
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
    /// <summary>
    /// Holds tagged fields from the stream that this class does not declare, so they are written
    /// back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
