/*
 * Wraps one page of assistant qualification records for protobuf-net: a nested array message at
 * field 1 and three int paging counters at fields 2 to 4. Every member is required, so all four
 * are written even when zero. The class only stores values and leaves any relation between total,
 * size and page number to the code that fills it.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantQualification4ProtoDataPage")]
  public class TassistantQualification4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TassistantQualification4ProtoDataPage() {}

    private TassistantQualification4ProtoArray _tassistantQualificationArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tassistantQualificationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TassistantQualification4ProtoArray tassistantQualificationArray
    {
      get {return _tassistantQualificationArray;}
      set {_tassistantQualificationArray = value;}
    }
    /// <summary>
    /// This is a varint-encoded int with no range check. For example, totalCount = 0 is still sent
    /// as a tag plus one zero byte, because the field is required.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get {return _totalCount;}
      set {_totalCount = value;}
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get {return _pageSize;}
      set {_pageSize = value;}
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get {return _pageNo;}
      set {_pageNo = value;}
    }
    /// <summary>
    /// Keeps fields with undeclared numbers, so a received page can be re-sent without losing them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
