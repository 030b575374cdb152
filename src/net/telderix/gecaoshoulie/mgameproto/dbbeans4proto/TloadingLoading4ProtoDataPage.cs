/*
 * Carries one page of loading-screen entries together with its paging counters as a protobuf-net
 * message. The entries sit inside a nested list message. The three counters are required, so they
 * are always written, including when they are zero.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TloadingLoading4ProtoDataPage")]
  public class TloadingLoading4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TloadingLoading4ProtoDataPage() {}
    
    /// <summary>
    /// Null until set. A null value is left off the wire, and a message that lacks field 1 reads
    /// back with this still null, so readers must check it before reaching the entries.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingLoading4ProtoArray _tloadingLoadingArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tloadingLoadingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingLoading4ProtoArray tloadingLoadingArray
    {
      get { return _tloadingLoadingArray; }
      set { _tloadingLoadingArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Required and without a DefaultValue, so this counter is written even when it is 0; a page
    /// with no entries still carries totalCount 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    /// <summary>
    /// Also required, so a pageSize of 0 is written explicitly rather than omitted.
    /// </summary>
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
    /// <summary>
    /// Keeps fields this contract does not name, so they survive a read followed by a rewrite of
    /// the page.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
