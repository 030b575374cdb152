/*
 * Wraps one page of passive-skill-unlock records for protobuf-net. Field 1 carries the record
 * collection as a nested message, and fields 2 to 4 carry three int paging counters as varints.
 * All four members are marked required, so each is written even when zero. The class only stores
 * what it is given, and no member checks or derives another.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantPassiveskillunlock4ProtoDataPage")]
  public class TassistantPassiveskillunlock4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TassistantPassiveskillunlock4ProtoDataPage() {}

    private TassistantPassiveskillunlock4ProtoArray _tassistantPassiveskillunlockArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tassistantPassiveskillunlockArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TassistantPassiveskillunlock4ProtoArray tassistantPassiveskillunlockArray
    {
      get {return _tassistantPassiveskillunlockArray;}
      set {_tassistantPassiveskillunlockArray = value;}
    }
    private int _totalCount;
    /// <summary>
    /// This is a plain int with no range check, so zero and negative values pass through unchanged.
    /// Under TwosComplement a negative value costs ten bytes on the wire.
    /// </summary>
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
    /// Holds fields that arrive with numbers this contract does not declare, so they survive a read
    /// followed by a re-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
