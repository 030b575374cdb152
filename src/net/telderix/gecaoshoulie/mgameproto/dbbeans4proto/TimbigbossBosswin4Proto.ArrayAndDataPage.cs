/*
 * Defines two protobuf-net message contracts that together carry a paged result. The page message
 * holds one array message at tag 1 and three int counters at tags 2–4. The array message holds an
 * item list at tag 2, placed between two optional long timestamps at tags 1 and 8. Serialization
 * runs from the page to the array to each list item. Nothing here computes or checks the paging
 * numbers, so callers must set them consistently themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossBosswin4ProtoDataPage")]
  public class TimbigbossBosswin4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TimbigbossBosswin4ProtoDataPage() {}
    
    /// <summary>
    /// Required tag 1 holds the nested array as a length-prefixed submessage. The setter stores the
    /// reference it is given, so the page and the caller share the same array object.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBosswin4ProtoArray _timbigbossBosswinArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timbigbossBosswinArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBosswin4ProtoArray timbigbossBosswinArray {
      get { return _timbigbossBosswinArray; }
      set { _timbigbossBosswinArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Required, so a count of 0 is still written. TwosComplement means a plain varint, in which
    /// any negative value takes 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Keeps fields with unrecognized tags read during deserialization so they can be written back
    /// out. The slot stays null until protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossBosswin4ProtoArray")]
  public class TimbigbossBosswin4ProtoArray : global::ProtoBuf.IExtensible {
    public TimbigbossBosswin4ProtoArray() {}
    
    private long _lastUpdateTime;
    /// <summary>
    /// With DefaultValue 0, protobuf-net skips this field when it is 0, so a reader cannot tell 0
    /// apart from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list has no setter, so protobuf-net adds decoded items to this existing list.
    /// Deserializing into a reused instance therefore appends to its contents. Each item is written
    /// as its own tag-2 field, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBosswin4Proto> _timbigbossBosswinItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBosswin4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"timbigbossBosswinItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBosswin4Proto> timbigbossBosswinItems {
      get { return _timbigbossBosswinItems; }
    }
  
    private long _lastUpdatedTime;
    /// <summary>
    /// Tag 8 follows tag 2 with a gap. Its key is 8&lt;&lt;3 = 64, which still fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
