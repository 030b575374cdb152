/*
 * Wraps one array of trap bullet group records with paging numbers, so a result set can travel one
 * page at a time. The reader sets the array reference only when tag 1 is present. The three counts
 * are plain integers carried beside it, and nothing here checks them against the number of
 * records.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameTrapbulletgroup4ProtoDataPage")]
  public class TrankedgameTrapbulletgroup4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TrankedgameTrapbulletgroup4ProtoDataPage() {}
    
    /// <summary>
    /// This stays null when tag 1 is absent from the input, so readers must check for null before
    /// using its items list.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbulletgroup4ProtoArray _trankedgameTrapbulletgroupArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trankedgameTrapbulletgroupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbulletgroup4ProtoArray trankedgameTrapbulletgroupArray
    {
      get { return _trankedgameTrapbulletgroupArray; }
      set { _trankedgameTrapbulletgroupArray = value; }
    }
  
    private int _totalCount = default(int);
    /// <summary>
    /// IsRequired makes protobuf-net write this tag even when the value is zero, unlike the
    /// optional timestamp fields; the same holds for the page size and page number below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
  
    private int _pageSize = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
  
    private int _pageNo = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Holds fields with unknown tags from the input, so they are written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
