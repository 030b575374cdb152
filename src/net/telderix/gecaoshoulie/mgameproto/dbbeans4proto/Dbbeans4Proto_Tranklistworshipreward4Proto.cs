/*
 * Describes for protobuf-net the wire shape of a paged reward list. A page object holds an
 * optional array object and three required counters. The array object holds the item list and two
 * timestamps. protobuf-net builds each object through its empty constructor and then fills fields
 * by number, so the field numbers, not the property names, decide what each side can read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TranklistWorshipreward4ProtoArray")]
  public class TranklistWorshipreward4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TranklistWorshipreward4ProtoArray() {}
    
    /// <summary>
    /// Field 1 is written as a plain varint. Because of DefaultValue(0), protobuf-net leaves it off
    /// the wire while it is 0, and a reader that finds it missing keeps 0.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Created once and readonly with no setter, so it is never null and callers fill or clear this
    /// same list in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TranklistWorshipreward4Proto> _tranklistWorshiprewardItems = new global::System.Collections.Generic.List<TranklistWorshipreward4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tranklistWorshiprewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TranklistWorshipreward4Proto> tranklistWorshiprewardItems
    {
      get { return _tranklistWorshiprewardItems; }
    }
  
    /// <summary>
    /// A separate field, number 8, independent of field 1; setting one does not change the other.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that this class has no member for, so they are written back
    /// out later. It is created only when protobuf-net asks with createIfMissing.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TranklistWorshipreward4ProtoDataPage")]
  public class TranklistWorshipreward4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TranklistWorshipreward4ProtoDataPage() {}
    
    /// <summary>
    /// Stays null until set. A null array is not written, and a page read without field 1 keeps
    /// null, so readers must check it before use.
    /// </summary>
    private TranklistWorshipreward4ProtoArray _tranklistWorshiprewardArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tranklistWorshiprewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TranklistWorshipreward4ProtoArray tranklistWorshiprewardArray
    {
      get { return _tranklistWorshiprewardArray; }
      set { _tranklistWorshiprewardArray = value; }
    }
    /// <summary>
    /// IsRequired makes protobuf-net write totalCount, pageSize and pageNo even when they are 0.
    /// </summary>
    private int _totalCount;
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
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
