/*
 * Defines the protobuf-net contracts for a paged list of numeric records. The page message wraps
 * an array message and three int counters. The array message holds the record list between two
 * optional timestamps. Each record carries a required int id followed by optional int and long
 * values. Serialization goes from page to array to records, and reading goes the other way.
 * Records use tags 1–20 for their values and tags 189–191 for three trailing fields, and every
 * optional field is left off the wire while it equals 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossPlayerattribute4ProtoDataPage")]
  public class TimbigbossPlayerattribute4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TimbigbossPlayerattribute4ProtoDataPage() {}
    
    /// <summary>
    /// Required tag 1 holds the nested array message as a length-prefixed submessage. The setter
    /// keeps the given reference, so the page and the caller share that object.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossPlayerattribute4ProtoArray _timbigbossPlayerattributeArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timbigbossPlayerattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossPlayerattribute4ProtoArray timbigbossPlayerattributeArray {
      get { return _timbigbossPlayerattributeArray; }
      set { _timbigbossPlayerattributeArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Tags 2–4 are required, so totalCount, pageSize and pageNo are written even when 0. Nothing
    /// here relates them to the number of items, so values such as totalCount 45, pageSize 20 and
    /// pageNo 3 pass through exactly as set.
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
    /// Keeps fields with unrecognized tags seen while reading so they survive a later write. The
    /// slot stays null until protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One record. Only id at tag 1 is required, so it is always written, even as 0. Every other
  /// field carries DefaultValue 0, so protobuf-net leaves out any that equal 0, and a reader gets 0
  /// back for them either way.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossPlayerattribute4Proto")]
  public class TimbigbossPlayerattribute4Proto : global::ProtoBuf.IExtensible {
    public TimbigbossPlayerattribute4Proto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _playerLevel;
    /// <summary>
    /// int fields use TwosComplement, which is a plain varint. For example, 300 encodes as the two
    /// bytes 0xAC 0x02, while any negative int is sign-extended and takes 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerLevel {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }
    private long _attrShengmingshangxian;
    /// <summary>
    /// long values follow the same varint rule. Tags 3 through 13 each give a one-byte key; for
    /// example, tag 13 gives 13&lt;&lt;3 = 104.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attrShengmingshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrShengmingshangxian {
      get { return _attrShengmingshangxian; }
      set { _attrShengmingshangxian = value; }
    }
    private long _attrWuligongji;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWuligongji {
      get { return _attrWuligongji; }
      set { _attrWuligongji = value; }
    }
    private long _attrNenglianggongji;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNenglianggongji {
      get { return _attrNenglianggongji; }
      set { _attrNenglianggongji = value; }
    }
    private long _attrWulifangyu;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attrWulifangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulifangyu {
      get { return _attrWulifangyu; }
      set { _attrWulifangyu = value; }
    }
    private long _attrNengliangfangyu;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attrNengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangfangyu {
      get { return _attrNengliangfangyu; }
      set { _attrNengliangfangyu = value; }
    }
    private long _attrWulichuantou;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulichuantou {
      get { return _attrWulichuantou; }
      set { _attrWulichuantou = value; }
    }
    private long _attrNengliangchuantou;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangchuantou {
      get { return _attrNengliangchuantou; }
      set { _attrNengliangchuantou = value; }
    }
    private long _attrBaoji;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attrBaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoji {
      get { return _attrBaoji; }
      set { _attrBaoji = value; }
    }
    private long _attrBaojishanghai;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attrBaojishanghai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojishanghai {
      get { return _attrBaojishanghai; }
      set { _attrBaojishanghai = value; }
    }
    private long _attrBaojidikang;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attrBaojidikang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojidikang {
      get { return _attrBaojidikang; }
      set { _attrBaojidikang = value; }
    }
    private long _attrBaoshangjianmian;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attrBaoshangjianmian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoshangjianmian {
      get { return _attrBaoshangjianmian; }
      set { _attrBaoshangjianmian = value; }
    }
    /// <summary>
    /// Tag 14 is stored as an int rather than a long like tags 3–13, so its values are limited to
    /// the int range.
    /// </summary>
    private int _jichengxishu;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"jichengxishu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jichengxishu {
      get { return _jichengxishu; }
      set { _jichengxishu = value; }
    }
    private long _zhanlishuzhi;
    /// <summary>
    /// Declared here but tagged 20. protobuf-net writes members in tag order, not declaration
    /// order, so this field goes out after tags 15–19. Its key is 20&lt;&lt;3 = 160, which needs
    /// two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"zhanlishuzhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long zhanlishuzhi {
      get { return _zhanlishuzhi; }
      set { _zhanlishuzhi = value; }
    }
    private int _batizhi;
    /// <summary>
    /// Tag 15 is the highest tag whose key, 15&lt;&lt;3 = 120, still fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"batizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int batizhi {
      get { return _batizhi; }
      set { _batizhi = value; }
    }
    private int _timeToQuick;
    /// <summary>
    /// Tags 16 through 20 each cost a two-byte key when written. When the value is 0, nothing is
    /// written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"timeToQuick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timeToQuick {
      get { return _timeToQuick; }
      set { _timeToQuick = value; }
    }
    private int _slowShiedRecoverSpeed;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"slowShiedRecoverSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slowShiedRecoverSpeed {
      get { return _slowShiedRecoverSpeed; }
      set { _slowShiedRecoverSpeed = value; }
    }
    private int _fastShiedRecoverSpeed;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"fastShiedRecoverSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fastShiedRecoverSpeed {
      get { return _fastShiedRecoverSpeed; }
      set { _fastShiedRecoverSpeed = value; }
    }
    private int _timetofastrecover;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"timetofastrecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timetofastrecover {
      get { return _timetofastrecover; }
      set { _timetofastrecover = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// Tags 189–191 jump past the 1–20 range. Tag 189 gives key 189&lt;&lt;3 = 1512, which is still
    /// two varint bytes, since keys stay at two bytes up to tag 2047.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// An int at tag 191. When it is 0 the field is omitted, so a record with 0 here writes no
    /// tag-191 field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Per-record slot for unknown fields. It is created lazily, so records read without
    /// unrecognized tags keep it null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossPlayerattribute4ProtoArray")]
  public class TimbigbossPlayerattribute4ProtoArray : global::ProtoBuf.IExtensible {
    public TimbigbossPlayerattribute4ProtoArray() {}
    
    /// <summary>
    /// Optional timestamp at tag 1, skipped when 0. The array message pairs it with another
    /// timestamp at tag 8.
    /// </summary>
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Read-only list, so protobuf-net adds decoded records to this instance. Reusing an array
    /// object for a second read appends to the old records. Each record is its own tag-2
    /// length-prefixed field, and an empty list writes no tag 2 at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossPlayerattribute4Proto> _timbigbossPlayerattributeItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossPlayerattribute4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"timbigbossPlayerattributeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossPlayerattribute4Proto> timbigbossPlayerattributeItems {
      get { return _timbigbossPlayerattributeItems; }
    }
  
    private long _lastUpdatedTime;
    /// <summary>
    /// Tag 8, skipped when 0. Nothing here relates it to lastUpdateTime, so both are carried
    /// exactly as set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Array-level slot for unknown fields, separate from the page's slot and from each record's
    /// slot.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
