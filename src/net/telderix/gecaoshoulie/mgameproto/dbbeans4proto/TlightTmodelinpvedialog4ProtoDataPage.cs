/*
 * Carries one page of model records for protobuf-net transport: an optional
 * TlightTmodelinpvedialog4ProtoArray together with the required counters totalCount, pageSize and
 * pageNo. The class stores these values and does not derive any of them.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlightTmodelinpvedialog4ProtoDataPage")]
  public class TlightTmodelinpvedialog4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TlightTmodelinpvedialog4ProtoDataPage() {}
    
    /// <summary>
    /// The array starts null and is not written while it is null. A decoded page without field 1
    /// also leaves it null, so accessing tlightTmodelinpvedialogArray.tlightTmodelinpvedialogItems
    /// on such a page throws NullReferenceException.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTmodelinpvedialog4ProtoArray _tlightTmodelinpvedialogArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlightTmodelinpvedialogArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTmodelinpvedialog4ProtoArray tlightTmodelinpvedialogArray
    {
      get { return _tlightTmodelinpvedialogArray; }
      set { _tlightTmodelinpvedialogArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// All three counters are required and are written on every serialization, even when they are
    /// 0. No code here relates them to each other or to the actual item count.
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
