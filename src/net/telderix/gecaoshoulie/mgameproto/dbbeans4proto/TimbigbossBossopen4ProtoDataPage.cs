/*
 * Wraps one TimbigbossBossopen4ProtoArray with totalCount, pageSize and pageNo as a single
 * protobuf-net message. The nested array carries the records and its timestamps, and this wrapper
 * adds only the three paging integers. All four members are marked required.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  using System;
  using ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"TimbigbossBossopen4ProtoDataPage")]
  public class TimbigbossBossopen4ProtoDataPage : global::ProtoBuf.IExtensible {
    
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBossopen4ProtoArray _timbigbossBossopenArray;
    /// <summary>
    /// The array is a nested message, so its list entries and timestamps are encoded inside one
    /// length-prefixed block under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timbigbossBossopenArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBossopen4ProtoArray timbigbossBossopenArray
    {
      get { return _timbigbossBossopenArray; }
      set { _timbigbossBossopenArray = value; }
    }
	
    private int _totalCount;
    /// <summary>
    /// Required ints are always written, so a zero totalCount still appears on the wire. None of
    /// the paging fields is checked against the array's length here.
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
	
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown fields survive a read-then-write round trip through extensionObject, which is
    /// allocated only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    public TimbigbossBossopen4ProtoDataPage() {}
    

  }

}
