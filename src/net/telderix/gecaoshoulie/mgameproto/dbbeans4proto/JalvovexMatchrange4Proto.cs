/*
 * Defines three protobuf-net message contracts that nest inside one another. The first is a record
 * of integer fields plus add, update and delete markers. The second is a list wrapper that carries
 * those records alongside two timestamp fields, and the third is a paging wrapper that holds one
 * list together with total count, page size and page number. The page writes its list as field 1,
 * and the list writes each record as a repeated field 2. Each class keeps fields it does not
 * declare in its own extension object, so they survive a read-then-write cycle.
 */
#pragma warning disable 1591, 0612

using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"JalvovexMatchrange4Proto")]
  public class JalvovexMatchrange4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor before filling their
    /// fields from the stream.
    /// </summary>
    public JalvovexMatchrange4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required key, written on every serialization even when it is zero; with tag 1 and varint
    /// wire type the value 5 encodes as the bytes 0x08 0x05.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _ranktop = default(int);
    /// <summary>
    /// Optional fields with DefaultValue 0 are skipped on write when they hold 0 and read back as 0
    /// when absent, so 0 and "not sent" cannot be told apart. TwosComplement uses plain varints, so
    /// a negative value such as -1 takes ten bytes on the wire rather than one.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"ranktop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ranktop
    {
      get { return _ranktop; }
      set { _ranktop = value; }
    }
    private int _ranklow = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"ranklow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ranklow
    {
      get { return _ranklow; }
      set { _ranklow = value; }
    }
    private int _screenrange = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"screenrange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int screenrange
    {
      get { return _screenrange; }
      set { _screenrange = value; }
    }
    private int _lefttop = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"lefttop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lefttop
    {
      get { return _lefttop; }
      set { _lefttop = value; }
    }
    private int _leftlow = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"leftlow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftlow
    {
      get { return _leftlow; }
      set { _leftlow = value; }
    }
    private int _middletop = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(7, IsRequired = false, Name=@"middletop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int middletop
    {
      get { return _middletop; }
      set { _middletop = value; }
    }
    private int _middlelow = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(8, IsRequired = false, Name=@"middlelow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int middlelow
    {
      get { return _middlelow; }
      set { _middlelow = value; }
    }
    private int _righttop = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(9, IsRequired = false, Name=@"righttop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int righttop
    {
      get { return _righttop; }
      set { _righttop = value; }
    }
    private int _rightlow = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(10, IsRequired = false, Name=@"rightlow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rightlow
    {
      get { return _rightlow; }
      set { _rightlow = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Tags 189 to 191 are above 15, so each tag takes two bytes; for example, del_flag's tag 191
    /// with varint type gives 191 &lt;&lt; 3 = 1528, written as 0xF8 0x0B.
    /// </summary>
    [DefaultValue(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields whose tags this contract does not declare; passing it by ref lets protobuf-net
    /// create the store lazily, so it stays null until an unknown field arrives or an extension is
    /// requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields; setting one leaves the
  /// other untouched, and each is dropped from the output when it is zero.
  /// </summary>
  [Serializable, ProtoContract(Name=@"JalvovexMatchrange4ProtoArray")]
  public class JalvovexMatchrange4ProtoArray : global::ProtoBuf.IExtensible
  {
    public JalvovexMatchrange4ProtoArray() {}

    private long _lastUpdateTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly and get-only, so protobuf-net adds decoded items to this existing list instead of
    /// replacing it, and deserializing into an instance that already holds items appends to them.
    /// An empty list writes nothing, and each item is emitted as its own length-prefixed field 2.
    /// </summary>
    private readonly List<JalvovexMatchrange4Proto> _jalvovexMatchrangeItems = new List<JalvovexMatchrange4Proto>();
    [ProtoMember(2, Name=@"jalvovexMatchrangeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<JalvovexMatchrange4Proto> jalvovexMatchrangeItems
    {
      get { return _jalvovexMatchrangeItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All four members are required, so totalCount, pageSize and pageNo go on the wire even when
  /// zero, unlike the optional fields of the record and list types.
  /// </summary>
  [Serializable, ProtoContract(Name=@"JalvovexMatchrange4ProtoDataPage")]
  public class JalvovexMatchrange4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public JalvovexMatchrange4ProtoDataPage() {}
    
    private JalvovexMatchrange4ProtoArray _jalvovexMatchrangeArray;
    [ProtoMember(1, IsRequired = true, Name=@"jalvovexMatchrangeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public JalvovexMatchrange4ProtoArray jalvovexMatchrangeArray
    {
      get { return _jalvovexMatchrangeArray; }
      set { _jalvovexMatchrangeArray = value; }
    }
    private int _totalCount;
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

#pragma warning restore 1591, 0612
