/*
 * Carries one page of level records for paged queries: a page number, page size and total count
 * travel alongside a nested array message. The three counters are required members, so they are
 * written on every serialization even when 0. The array is optional and may be absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerLevelinfo4ProtoDataPage")]
  public class TtransformerLevelinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {

    public TtransformerLevelinfo4ProtoDataPage() { }
    
    /// <summary>
    /// This starts as null and, being optional with a null default, is not written while null. A
    /// page read without tag 1 leaves it null, so check it before reaching its items.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerLevelinfo4ProtoArray _ttransformerLevelinfoArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformerLevelinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerLevelinfo4ProtoArray ttransformerLevelinfoArray
    {
      get { return _ttransformerLevelinfoArray; }
      set { _ttransformerLevelinfoArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Nothing here derives a page count from this value or checks it against the array's length.
    /// For example, 45 records at pageSize 20 means a caller must work out 3 pages itself.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    /// <summary>
    /// The class does not fix whether the first page is 0 or 1; it stores whatever number is set.
    /// </summary>
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Keeps unknown fields so that a page passed on unchanged retains them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612, 3021
