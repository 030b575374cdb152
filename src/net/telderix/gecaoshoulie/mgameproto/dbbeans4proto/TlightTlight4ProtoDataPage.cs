/*
 * Carries one page of light records for protobuf-net transport: an optional
 * TlightTlight4ProtoArray plus three required int counters (totalCount, pageSize, pageNo). The
 * class only stores these values and does not compute paging itself.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlightTlight4ProtoDataPage")]
  public class TlightTlight4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TlightTlight4ProtoDataPage() {}
    
    /// <summary>
    /// The array is null until assigned. A null array is not written, and a decoded page with no
    /// field 1 leaves it null, so reading tlightTlightArray.tlightTlightItems on such a page throws
    /// NullReferenceException.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTlight4ProtoArray _tlightTlightArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlightTlightArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTlight4ProtoArray tlightTlightArray
    {
      get { return _tlightTlightArray; }
      set { _tlightTlightArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// All three counters are required, so each is written on every serialization, even when it is
    /// 0. Nothing here checks them against each other or against the number of items in the array.
    /// </summary>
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
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
