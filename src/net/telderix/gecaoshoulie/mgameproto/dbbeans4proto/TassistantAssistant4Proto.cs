/*
 * Defines the protobuf-net message contracts for one assistant record, for a list of such records
 * with two timestamp fields, and for a page wrapper that holds that list plus count and paging
 * integers. A page holds the list as its required first field. The list holds each record as one
 * entry of its repeated field. Serializing a page therefore walks all three types in turn. Each
 * class keeps the fields it does not declare in its own extension object, so tags unknown to this
 * code survive a read followed by a write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  #region Messages

  /// <summary>
  /// The wire matches members by the number in each ProtoMember, not by declaration order or
  /// property name. Several members here are declared out of numeric order; for example, tag 30
  /// sits between tags 4 and 5. A new member must therefore take an unused number, and an existing
  /// number must never be moved to another property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TassistantAssistant4Proto")]
  public class TassistantAssistant4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only this member and nothing else in the class lacks a DefaultValue, because IsRequired
    /// makes the serializer write tag 1 even when the value is 0.
    /// </summary>
    private int _assisId;
    /// <summary>
    /// TwosComplement encodes the value as a plain varint. For 150, the output is key byte 0x08
    /// followed by 0x96 0x01. Any negative value costs ten bytes, because it is sign-extended to 64
    /// bits first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"assisId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int assisId
    {
      get { return _assisId; }
      set { _assisId = value; }
    }
    /// <summary>
    /// Starting at string.Empty matches DefaultValue(""). A message without tag 2 leaves the
    /// property as an empty string rather than null, and an empty string is omitted when writing.
    /// Every string member below follows the same pattern.
    /// </summary>
    private string _assisName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"assisName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assisName
    {
      get { return _assisName; }
      set { _assisName = value; }
    }
    private string _assisHead = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"assisHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assisHead
    {
      get { return _assisHead; }
      set { _assisHead = value; }
    }
    private string _assisImage = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"assisImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assisImage
    {
      get { return _assisImage; }
      set { _assisImage = value; }
    }
    /// <summary>
    /// Tag 30 is above 15, so its field key is (30&lt;&lt;3)|2 = 242, which is larger than 127 and
    /// takes two bytes instead of one. The same holds for every tag from 16 upward in this class.
    /// </summary>
    private string _assisBg = string.Empty;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"assisBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assisBg
    {
      get { return _assisBg; }
      set { _assisBg = value; }
    }
    private string _assisColor = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"assisColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assisColor
    {
      get { return _assisColor; }
      set { _assisColor = value; }
    }
    /// <summary>
    /// Tags 31 and 32 sit next to each other, but fullAssis3DTransform takes tag 38. Each of the
    /// three is an independent optional string, and none of them depends on another being present.
    /// </summary>
    private string _assis3D = string.Empty;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"assis3D", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assis3D
    {
      get { return _assis3D; }
      set { _assis3D = value; }
    }
    private string _assis3DTransform = string.Empty;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"assis3DTransform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assis3DTransform
    {
      get { return _assis3DTransform; }
      set { _assis3DTransform = value; }
    }
    private string _fullAssis3DTransform = string.Empty;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"fullAssis3DTransform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fullAssis3DTransform
    {
      get { return _fullAssis3DTransform; }
      set { _fullAssis3DTransform = value; }
    }
    private string _effectRes = string.Empty;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"effectRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string effectRes
    {
      get { return _effectRes; }
      set { _effectRes = value; }
    }
    /// <summary>
    /// FixedSize writes the float as four little-endian bytes (wire type 5) rather than as a
    /// varint. This is the only encoding protobuf defines for a 32-bit float. At 0.0f, which equals
    /// the DefaultValue, nothing is written.
    /// </summary>
    private float _effectOffsetY = default(float);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"effectOffsetY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float effectOffsetY
    {
      get { return _effectOffsetY; }
      set { _effectOffsetY = value; }
    }
    /// <summary>
    /// Because the default is 0 and zero values are skipped, a reader cannot tell an explicit 0
    /// from an absent tag 6. The same applies to itemNum and to every optional int and long member
    /// that follows.
    /// </summary>
    private int _itemId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _itemNum = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemNum
    {
      get { return _itemNum; }
      set { _itemNum = value; }
    }
    private int _assisGreet = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"assisGreet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int assisGreet
    {
      get { return _assisGreet; }
      set { _assisGreet = value; }
    }
    /// <summary>
    /// This string uses tag 29, while the int assisGreet above uses tag 8. They are separate fields
    /// that can be set independently of each other.
    /// </summary>
    private string _assisGreetings = string.Empty;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"assisGreetings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assisGreetings
    {
      get { return _assisGreetings; }
      set { _assisGreetings = value; }
    }
    /// <summary>
    /// The five daily greeting strings use consecutive tags 33 to 37 as individual members rather
    /// than as one repeated field. Adding a sixth greeting needs a new property and a new unused
    /// tag, not just another list entry.
    /// </summary>
    private string _dailyGreetings1 = string.Empty;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"dailyGreetings1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dailyGreetings1
    {
      get { return _dailyGreetings1; }
      set { _dailyGreetings1 = value; }
    }
    private string _dailyGreetings2 = string.Empty;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"dailyGreetings2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dailyGreetings2
    {
      get { return _dailyGreetings2; }
      set { _dailyGreetings2 = value; }
    }
    private string _dailyGreetings3 = string.Empty;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"dailyGreetings3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dailyGreetings3
    {
      get { return _dailyGreetings3; }
      set { _dailyGreetings3 = value; }
    }
    private string _dailyGreetings4 = string.Empty;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"dailyGreetings4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dailyGreetings4
    {
      get { return _dailyGreetings4; }
      set { _dailyGreetings4 = value; }
    }
    private string _dailyGreetings5 = string.Empty;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"dailyGreetings5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dailyGreetings5
    {
      get { return _dailyGreetings5; }
      set { _dailyGreetings5 = value; }
    }
    /// <summary>
    /// Storing this as a long lets it carry values above int.MaxValue (2147483647), such as
    /// 3000000000. Encoding is the same varint as the int members, and a negative value still costs
    /// ten bytes.
    /// </summary>
    private long _attrShengmingzizhi = default(long);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"attrShengmingzizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrShengmingzizhi
    {
      get { return _attrShengmingzizhi; }
      set { _attrShengmingzizhi = value; }
    }
    private long _attrGongjizizhi = default(long);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"attrGongjizizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrGongjizizhi
    {
      get { return _attrGongjizizhi; }
      set { _attrGongjizizhi = value; }
    }
    private long _attrFangyuzizhi = default(long);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"attrFangyuzizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrFangyuzizhi
    {
      get { return _attrFangyuzizhi; }
      set { _attrFangyuzizhi = value; }
    }
    private long _attrChuantouzizhi = default(long);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"attrChuantouzizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrChuantouzizhi
    {
      get { return _attrChuantouzizhi; }
      set { _attrChuantouzizhi = value; }
    }
    private long _attrShengmingshangxian = default(long);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"attrShengmingshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrShengmingshangxian
    {
      get { return _attrShengmingshangxian; }
      set { _attrShengmingshangxian = value; }
    }
    private long _attrWuligongji = default(long);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"attrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWuligongji
    {
      get { return _attrWuligongji; }
      set { _attrWuligongji = value; }
    }
    private long _attrNenglianggongji = default(long);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"attrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNenglianggongji
    {
      get { return _attrNenglianggongji; }
      set { _attrNenglianggongji = value; }
    }
    private long _attrWulifangyu = default(long);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"attrWulifangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulifangyu
    {
      get { return _attrWulifangyu; }
      set { _attrWulifangyu = value; }
    }
    /// <summary>
    /// This member is declared before attrNengliangfangyu but is numbered 18, against that member's
    /// 17. Readers match by number, so the declaration order does not affect decoding. Tag 20 is
    /// not declared at all, so any incoming tag 20 ends up in the extension object.
    /// </summary>
    private long _attrWulichuantou = default(long);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"attrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulichuantou
    {
      get { return _attrWulichuantou; }
      set { _attrWulichuantou = value; }
    }
    private long _attrNengliangfangyu = default(long);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"attrNengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangfangyu
    {
      get { return _attrNengliangfangyu; }
      set { _attrNengliangfangyu = value; }
    }
    private long _attrNengliangchuantou = default(long);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"attrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangchuantou
    {
      get { return _attrNengliangchuantou; }
      set { _attrNengliangchuantou = value; }
    }
    /// <summary>
    /// This member takes tag 28, although it is declared ahead of perks, which takes tag 21. Only
    /// the numbers matter when data is written and read.
    /// </summary>
    private int _skillGroup = default(int);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"skillGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillGroup
    {
      get { return _skillGroup; }
      set { _skillGroup = value; }
    }
    private int _perks = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"perks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int perks
    {
      get { return _perks; }
      set { _perks = value; }
    }
    /// <summary>
    /// The exAttrCond1, exAttrCondNum1 and exAttr1 members use tags 22 to 24, and the second trio
    /// uses tags 25 to 27. The serializer treats each of the six as a separate optional value, and
    /// nothing in this class ties a condition to its string.
    /// </summary>
    private int _exAttrCond1 = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"exAttrCond1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exAttrCond1
    {
      get { return _exAttrCond1; }
      set { _exAttrCond1 = value; }
    }
    private int _exAttrCondNum1 = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"exAttrCondNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exAttrCondNum1
    {
      get { return _exAttrCondNum1; }
      set { _exAttrCondNum1 = value; }
    }
    private string _exAttr1 = string.Empty;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"exAttr1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string exAttr1
    {
      get { return _exAttr1; }
      set { _exAttr1 = value; }
    }
    private int _exAttrCond2 = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"exAttrCond2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exAttrCond2
    {
      get { return _exAttrCond2; }
      set { _exAttrCond2 = value; }
    }
    private int _exAttrCondNum2 = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"exAttrCondNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exAttrCondNum2
    {
      get { return _exAttrCondNum2; }
      set { _exAttrCondNum2 = value; }
    }
    private string _exAttr2 = string.Empty;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"exAttr2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string exAttr2
    {
      get { return _exAttr2; }
      set { _exAttr2 = value; }
    }
    /// <summary>
    /// Tag 189 gives the key (189&lt;&lt;3)|0 = 1512, which becomes the two-byte varint 0xE8 0x0B.
    /// Tags 190 and 191 likewise need two key bytes.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// This is a plain int like the others. At 0 it is left off the wire entirely, so only a
    /// nonzero value is ever transmitted.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// This field holds fields whose tags the class does not declare. Extensible.GetExtensionObject
    /// creates the holder only when createIfMissing is true, so a message without unknown tags
    /// never allocates one. Those stored fields are written back out on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps any number of assistant records together with two long values. An empty list writes no
  /// tag 2 entries at all, so it reads back as an empty list rather than null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TassistantAssistant4ProtoArray")]
  public class TassistantAssistant4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// There is no setter, so protobuf-net fills the list through the getter by adding each decoded
    /// record. The reference therefore never changes and is never null. Deserializing into an
    /// existing instance appends to the items already present. Each element is written as its own
    /// length-delimited tag 2 entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TassistantAssistant4Proto> _tassistantAssistantItems = new global::System.Collections.Generic.List<TassistantAssistant4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name = @"tassistantAssistantItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TassistantAssistant4Proto> tassistantAssistantItems
    {
      get { return _tassistantAssistantItems; }
    }

    /// <summary>
    /// This member uses tag 8, which is separate from lastUpdateTime on tag 1. Both are independent
    /// optional longs, each omitted when 0, and tags 3 to 7 are unused in this class.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// This works the same way as the record class's extension holder: it is created on demand and
    /// keeps unknown tags across a read and a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries one list of records together with three required ints. Each of the four members is
  /// marked IsRequired, so none of them is skipped for being zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TassistantAssistant4ProtoDataPage")]
  public class TassistantAssistant4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike the list inside it, this reference starts null. It is only set through the setter,
    /// either by a caller or by the deserializer when tag 1 is read.
    /// </summary>
    private TassistantAssistant4ProtoArray _tassistantAssistantArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tassistantAssistantArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TassistantAssistant4ProtoArray tassistantAssistantArray
    {
      get { return _tassistantAssistantArray; }
      set { _tassistantAssistantArray = value; }
    }
    /// <summary>
    /// The count and paging values are stored exactly as given. Nothing in this class checks them
    /// against each other or against how many records the list holds.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Keeps tags beyond 1 to 4 that arrive in a page message, so they are written back out
    /// unchanged on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
