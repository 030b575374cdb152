/*
 * Protobuf-net contracts that move one character's ranked-mode attribute record, a list of those
 * records, and one page of that list between bytes and objects. A page holds a reference to the
 * list wrapper, and the wrapper owns a list of records, so a serialized page nests record messages
 * two levels deep. No member holds logic: every property stores and returns its backing field. All
 * encoding rules come from the ProtoMember tags and DataFormat settings, and each type keeps tags
 * it does not declare in an extension object so those fields survive a read-then-write round trip.
 */
using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

  /// <summary>
  /// The ProtoContract Name only names the message in a .proto schema produced from these types.
  /// The binary form identifies fields solely by tag number, so renaming a property leaves stored
  /// bytes readable, but changing a tag number does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggamePlayerattribute4Proto")]
  public class TrankinggamePlayerattribute4Proto : pb::IExtensible
  {

    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net write this tag even when the value is zero, unlike the
    /// optional members below. With TwosComplement an id of 300 goes out as the varint bytes 0xAC
    /// 0x02, while a negative id is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _mechaName = string.Empty;
    /// <summary>
    /// The field starts as an empty string to match its DefaultValue. An empty name is therefore
    /// left off the wire, and a message without tag 2 reads back as an empty string rather than
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mechaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mechaName
    {
      get { return _mechaName; }
      set { _mechaName = value; }
    }

    private int _isSelectable;
    /// <summary>
    /// Stored as an int rather than a bool, so any int value is accepted. A zero matches the
    /// DefaultValue and is omitted when writing; a value of 1 costs a one-byte key and one payload
    /// byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSelectable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isSelectable
    {
      get { return _isSelectable; }
      set { _isSelectable = value; }
    }

    private int _isRandom;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isRandom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isRandom
    {
      get { return _isRandom; }
      set { _isRandom = value; }
    }

    private int _dengji;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dengji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dengji
    {
      get { return _dengji; }
      set { _dengji = value; }
    }

    private long _attrShengmingshangxian;
    /// <summary>
    /// The attributes from here to tag 16 are 64-bit longs in plain varint form. A zero is omitted,
    /// a value such as 5,000,000 needs 23 bits and so takes four payload bytes, and any negative
    /// value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attrShengmingshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrShengmingshangxian
    {
      get { return _attrShengmingshangxian; }
      set { _attrShengmingshangxian = value; }
    }

    private long _attrWuligongji;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWuligongji
    {
      get { return _attrWuligongji; }
      set { _attrWuligongji = value; }
    }

    private long _attrNenglianggongji;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNenglianggongji
    {
      get { return _attrNenglianggongji; }
      set { _attrNenglianggongji = value; }
    }

    private long _attrWulifangyu;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attrWulifangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulifangyu
    {
      get { return _attrWulifangyu; }
      set { _attrWulifangyu = value; }
    }

    private long _attrNengliangfangyu;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attrNengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangfangyu
    {
      get { return _attrNengliangfangyu; }
      set { _attrNengliangfangyu = value; }
    }

    private long _attrWulichuantou;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulichuantou
    {
      get { return _attrWulichuantou; }
      set { _attrWulichuantou = value; }
    }

    private long _attrNengliangchuantou;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangchuantou
    {
      get { return _attrNengliangchuantou; }
      set { _attrNengliangchuantou = value; }
    }

    private long _attrBaoji;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attrBaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoji
    {
      get { return _attrBaoji; }
      set { _attrBaoji = value; }
    }

    private long _attrBaojishanghai;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"attrBaojishanghai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojishanghai
    {
      get { return _attrBaojishanghai; }
      set { _attrBaojishanghai = value; }
    }

    private long _attrBaojidikang;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"attrBaojidikang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojidikang
    {
      get { return _attrBaojidikang; }
      set { _attrBaojidikang = value; }
    }

    private long _attrBaoshangjianmian;
    /// <summary>
    /// From tag 16 upward each field key needs two bytes, because a protobuf key is the tag shifted
    /// left by three plus the wire type: tag 16 gives 128, which no longer fits in one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"attrBaoshangjianmian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoshangjianmian
    {
      get { return _attrBaoshangjianmian; }
      set { _attrBaoshangjianmian = value; }
    }

    private int _jinengdengji;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"jinengdengji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jinengdengji
    {
      get { return _jinengdengji; }
      set { _jinengdengji = value; }
    }

    private long _zhanlishuzhi;
    /// <summary>
    /// Tag 19 is declared here before tag 17 below. The wire identifies fields by tag, not by
    /// position, so declaration order carries no meaning and members can be moved freely as long as
    /// their tags stay the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"zhanlishuzhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long zhanlishuzhi
    {
      get { return _zhanlishuzhi; }
      set { _zhanlishuzhi = value; }
    }

    private float _meimiaonenglianghuifulv;
    /// <summary>
    /// FixedSize writes this float as a four-byte fixed32 value whenever it is sent, so a nonzero
    /// rate always costs four bytes plus a two-byte key. A value of 0.0 matches the DefaultValue
    /// and is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"meimiaonenglianghuifulv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float meimiaonenglianghuifulv
    {
      get { return _meimiaonenglianghuifulv; }
      set { _meimiaonenglianghuifulv = value; }
    }

    private int _batizhi;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"batizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int batizhi
    {
      get { return _batizhi; }
      set { _batizhi = value; }
    }

    private int _timeToQuick;
    /// <summary>
    /// The shield timing and speed values from here to tag 26 are plain ints. This record stores
    /// them unscaled and does no unit conversion, and a zero in any of them is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"timeToQuick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timeToQuick
    {
      get { return _timeToQuick; }
      set { _timeToQuick = value; }
    }

    private int _slowShiedRecoverSpeed;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"slowShiedRecoverSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slowShiedRecoverSpeed
    {
      get { return _slowShiedRecoverSpeed; }
      set { _slowShiedRecoverSpeed = value; }
    }

    private int _fastShiedRecoverSpeed;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"fastShiedRecoverSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fastShiedRecoverSpeed
    {
      get { return _fastShiedRecoverSpeed; }
      set { _fastShiedRecoverSpeed = value; }
    }

    private int _timetofastrecover;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"timetofastrecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timetofastrecover
    {
      get { return _timetofastrecover; }
      set { _timetofastrecover = value; }
    }

    private float _pugonghuinengxishu;
    /// <summary>
    /// Like tag 17, this coefficient is a single-precision fixed-size float, so a value such as 0.1
    /// is held as roughly 0.100000001.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"pugonghuinengxishu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float pugonghuinengxishu
    {
      get { return _pugonghuinengxishu; }
      set { _pugonghuinengxishu = value; }
    }

    private int _slowShiedRecoverSpeedOff;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"slowShiedRecoverSpeedOff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slowShiedRecoverSpeedOff
    {
      get { return _slowShiedRecoverSpeedOff; }
      set { _slowShiedRecoverSpeedOff = value; }
    }

    private long _added_time_long;
    /// <summary>
    /// Tags 189 to 191 carry row bookkeeping under the same tag numbers that the ranking record in
    /// this namespace uses. The two longs are stored exactly as given, and this record applies no
    /// time unit or clock of its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    private int _del_flag;
    /// <summary>
    /// A zero flag is the default and is not written. The record itself neither filters nor hides
    /// rows whose flag is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds tags that protobuf-net reads but this type does not declare. They are written back out
    /// on the next serialize, so unknown fields pass through instead of being dropped.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this returns the current store, which stays null until an unknown
    /// field arrives; with true it allocates the store on first use.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a repeated field of attribute records plus two timestamp longs. The list uses tag 2
  /// while the longs use tags 1 and 8, so here too tag numbers do not follow declaration order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggamePlayerattribute4ProtoArray")]
  public class TrankinggamePlayerattribute4ProtoArray : pb::IExtensible
  {
    /// <summary>
    /// The list is created once, is readonly, and its property has no setter, so protobuf-net fills
    /// it by adding to this same instance. Deserializing into an existing wrapper therefore appends
    /// to the items already present instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggamePlayerattribute4Proto> _trankinggamePlayerattributeItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggamePlayerattribute4Proto>();
    /// <summary>
    /// Each element goes out as its own length-delimited tag-2 entry. An empty list writes no
    /// bytes, so it reads back as an empty list and never as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"trankinggamePlayerattributeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggamePlayerattribute4Proto> trankinggamePlayerattributeItems
    {
      get { return _trankinggamePlayerattributeItems; }
    }
  
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// These two similarly named longs sit under separate tags, 1 and 8. They are independent, and
    /// nothing here copies one into the other.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs one list wrapper with three paging ints. Because the ints are required, they are written
  /// on every serialize even when zero, so a reader always receives all three.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggamePlayerattribute4ProtoDataPage")]
  public class TrankinggamePlayerattribute4ProtoDataPage : pb::IExtensible
  {
    /// <summary>
    /// Unlike the list inside the wrapper, this reference starts as null and is omitted when null.
    /// A page read from bytes lacking tag 1 keeps it null, so it must be checked before the items
    /// are reached.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggamePlayerattribute4ProtoArray _trankinggamePlayerattributeArray;
    [global::ProtoBuf.ProtoMember(1, Name=@"trankinggamePlayerattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggamePlayerattribute4ProtoArray trankinggamePlayerattributeArray
    {
      get { return _trankinggamePlayerattributeArray; }
      set { _trankinggamePlayerattributeArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// Nothing here ties these counts to the wrapped list's size. For example, a page with
    /// totalCount 0 may still carry items, and pageNo is stored as given with no starting number
    /// assumed.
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
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
