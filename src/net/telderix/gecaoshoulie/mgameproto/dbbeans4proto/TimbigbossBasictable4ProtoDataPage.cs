/*
 * Carries one TimbigbossBasictable4ProtoArray together with three int counters as a single
 * protobuf-net message. Every member is marked required, so all four are written on each
 * serialize, even when an int is 0. The fields of the wrapped array are optional and are omitted
 * when they are zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossBasictable4ProtoDataPage")]
  public class TimbigbossBasictable4ProtoDataPage : global::ProtoBuf.IExtensible {
    private TimbigbossBasictable4ProtoArray _timbigbossBasictableArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timbigbossBasictableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TimbigbossBasictable4ProtoArray timbigbossBasictableArray {
      get { return _timbigbossBasictableArray; }
      set { _timbigbossBasictableArray = value; }
    }
    /// <summary>
    /// TwosComplement is a plain varint. A value of 25 encodes in one byte, but a negative value
    /// such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Holds fields whose tags this contract does not declare. It stays null until
    /// GetExtensionObject is called with createIfMissing true, or until unknown data is read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
