/*
 * Wraps one TimbigbossBossattribute4ProtoArray and three paging integers into a single
 * protobuf-net message, so the whole page is serialized or deserialized in one call. Each property
 * only reads and writes its backing field. protobuf-net drives the encoding through the
 * ProtoMember tags 1 to 4.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  using System;
  using ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"TimbigbossBossattribute4ProtoDataPage")]
  public class TimbigbossBossattribute4ProtoDataPage : global::ProtoBuf.IExtensible {
    
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBossattribute4ProtoArray _timbigbossBossattributeArray;
    /// <summary>
    /// Tag 1 is a nested message, so its fields travel as one length-prefixed block inside this
    /// message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timbigbossBossattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBossattribute4ProtoArray timbigbossBossattributeArray
    {
      get { return _timbigbossBossattributeArray; }
      set { _timbigbossBossattributeArray = value; }
    }
	
    private int _totalCount;
    /// <summary>
    /// IsRequired without a DefaultValue makes totalCount, pageSize and pageNo be written even when
    /// zero. Nothing here relates them to each other or to the item count.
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
    /// Unknown tags read from the stream are kept in extensionObject and written back out on
    /// reserialization; the object is created lazily only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    public TimbigbossBossattribute4ProtoDataPage() {}
    

  }

}
