/*
 * Defines protobuf-net message contracts for two kinds of row: rank-bracket title rows and title
 * rows. Each row type has a list message that holds the rows, and a paged-result message that
 * holds one list plus paging counts. protobuf-net writes and reads only members that carry a
 * ProtoMember attribute and matches each one by its tag number, so a peer must agree on the tag,
 * not the property name. Optional fields that equal their DefaultValue are skipped on write and
 * come back as zero or empty on read, while IsRequired fields are always written. Every class
 * keeps unrecognised incoming fields in its extension object, so those fields survive a
 * read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  #region Messages
  /// <summary>
  /// One rank-bracket row. It has a required id at tag 1, optional bounds rankUp and rankDown at
  /// tags 2 and 3, six per-board title ints, and the bookkeeping fields at tags 189 to 191.
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "TtitleRanktitle4Proto")]
  public class TtitleRanktitle4Proto : pb::IExtensible {
    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net write the id even when it is 0. With TwosComplement it is a
    /// plain varint, so an id of 300 takes two bytes (0xAC 0x02) and any negative id takes ten.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = pb::DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    private int _rankUp;
    /// <summary>
    /// DefaultValue 0 means a rankUp of 0 is never sent, so a reader can't tell an explicit 0 from
    /// an absent field; both arrive as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name = @"rankUp", DataFormat = pb::DataFormat.TwosComplement)]
    public int rankUp {
      get { return _rankUp; }
      set { _rankUp = value; }
    }

    private int _rankDown;
    /// <summary>
    /// Follows the same omission rule as rankUp. Nothing in this class checks how rankDown relates
    /// to rankUp, so either bound may be the larger.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name = @"rankDown", DataFormat = pb::DataFormat.TwosComplement)]
    public int rankDown {
      get { return _rankDown; }
      set { _rankDown = value; }
    }

    private int _zhanliTitle;
    /// <summary>
    /// Tag 4; the five title ints after it follow at tags 5 to 9.
    /// </summary>
    [pb::ProtoMember(4, IsRequired = false, Name = @"zhanliTitle", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zhanliTitle {
      get { return _zhanliTitle; }
      set { _zhanliTitle = value; }
    }

    private int _levelTitle;
    [pb::ProtoMember(5, IsRequired = false, Name = @"levelTitle", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelTitle {
      get { return _levelTitle; }
      set { _levelTitle = value; }
    }

    private int _mobaiTitle;
    [pb::ProtoMember(6, IsRequired = false, Name = @"mobaiTitle", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mobaiTitle {
      get { return _mobaiTitle; }
      set { _mobaiTitle = value; }
    }

    private int _starCraftQuartzTitle;
    [pb::ProtoMember(7, IsRequired = false, Name = @"starCraftQuartzTitle", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int starCraftQuartzTitle {
      get { return _starCraftQuartzTitle; }
      set { _starCraftQuartzTitle = value; }
    }

    private int _shilianbangTitle;
    [pb::ProtoMember(8, IsRequired = false, Name = @"shilianbangTitle", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shilianbangTitle {
      get { return _shilianbangTitle; }
      set { _shilianbangTitle = value; }
    }

    private int _mineTitle;
    [pb::ProtoMember(9, IsRequired = false, Name = @"mineTitle", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mineTitle {
      get { return _mineTitle; }
      set { _mineTitle = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// Tags 189 to 191 are shared by both row types. The key for tag 189 is (189 &lt;&lt; 3) | 0 =
    /// 1512, which takes two varint bytes, while tags 1 to 15 fit in a one-byte key.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = pb::DataFormat.TwosComplement)]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = pb::DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// Sent only when non-zero, so a row whose del_flag is 0 carries no such field in the encoded
    /// data.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = pb::DataFormat.TwosComplement)]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds any fields whose tags this class does not map. protobuf-net fills it while reading and
    /// writes its contents back out when the object is serialized again. GetExtensionObject creates
    /// it only when createIfMissing is true, so a row with no unknown fields keeps it null.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Wraps a list of rank-bracket rows together with two independent timestamps at tags 1 and 8.
  /// The contract maps no tags 2 or 4 to 7, so incoming data under those tags lands in the
  /// extension object.
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "TtitleRanktitle4ProtoArray")]
  public class TtitleRanktitle4ProtoArray : pb::IExtensible {
    /// <summary>
    /// Readonly and created with the object, so the list is never null and has no setter.
    /// protobuf-net adds each decoded row to this existing list, so reading into an object that
    /// already holds rows appends to them rather than replacing them.
    /// </summary>
    private readonly scg::List<TtitleRanktitle4Proto> _ttitleRanktitleItems = new scg::List<TtitleRanktitle4Proto>();
    public TtitleRanktitle4ProtoArray() {
    }

    private long _lastUpdateTime;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Each row is written as its own length-delimited entry under tag 3, in list order. An empty
    /// list writes nothing and reads back as an empty list.
    /// </summary>
    [pb::ProtoMember(3, Name = @"ttitleRanktitleItems")]
    public scg::List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtitleRanktitle4Proto> ttitleRanktitleItems {
      get { return _ttitleRanktitleItems; }
    }

    private long _lastUpdatedTime;
    /// <summary>
    /// Separate from lastUpdateTime at tag 1; nothing here keeps the two values in step.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// One page of rank-bracket rows: the nested list message at tag 1 plus totalCount, pageSize and
  /// pageNo at tags 2 to 4.
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "TtitleRanktitle4ProtoDataPage")]
  public class TtitleRanktitle4ProtoDataPage : pb::IExtensible {
    /// <summary>
    /// Has no initializer, so it is null on a new page and stays null after reading data that lacks
    /// tag 1. Check it before reaching ttitleRanktitleArray.ttitleRanktitleItems.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtitleRanktitle4ProtoArray _ttitleRanktitleArray;
    [pb::ProtoMember(1, IsRequired = false, Name = @"ttitleRanktitleArray", DataFormat = pb::DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtitleRanktitle4ProtoArray ttitleRanktitleArray {
      get { return _ttitleRanktitleArray; }
      set { _ttitleRanktitleArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// The three paging counts are required, so they are written even when 0. They are plain ints
    /// with no range check, and nothing ties totalCount to the number of rows in the nested list.
    /// </summary>
    [pb::ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = pb::DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    private int _pageSize;
    [pb::ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = pb::DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    private int _pageNo;
    [pb::ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = pb::DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// One title row: settings, display strings, an item reward, and eleven bonus pairs, each an int
  /// type with a long amount. It also carries the same bookkeeping tags 189 to 191 as the
  /// rank-bracket row.
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "TtitleTitle4Proto")]
  public class TtitleTitle4Proto : pb::IExtensible {
    /// <summary>
    /// titleId and every member down to resource sit at tags 1 to 11, bonus pairs 1 to 11 at tags
    /// 14 to 35, and the bookkeeping fields at tags 189 to 191.
    /// </summary>
    private int _titleId;
    [pb::ProtoMember(1, IsRequired = false, Name = @"titleId", DataFormat = pb::DataFormat.TwosComplement)]
    public int titleId {
      get { return _titleId; }
      set { _titleId = value; }
    }

    /// <summary>
    /// Starts as the empty string rather than null, so a new or deserialized row never reports null
    /// here. timeTxt, achieveTxt and resource follow the same rule.
    /// </summary>
    private string _titleName = "";
    [pb::ProtoMember(2, IsRequired = false, Name = @"titleName", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string titleName {
      get { return _titleName; }
      set { _titleName = value; }
    }

    private int _titleType;
    [pb::ProtoMember(3, IsRequired = false, Name = @"titleType", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int titleType {
      get { return _titleType; }
      set { _titleType = value; }
    }

    private int _isShow;
    [pb::ProtoMember(4, IsRequired = false, Name = @"isShow", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isShow {
      get { return _isShow; }
      set { _isShow = value; }
    }

    private float _titleSize;
    /// <summary>
    /// The only float setting in the row; the other settings are ints.
    /// </summary>
    [pb::ProtoMember(5, IsRequired = false, Name = @"titleSize", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float titleSize {
      get { return _titleSize; }
      set { _titleSize = value; }
    }

    private int _time;
    [pb::ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int time {
      get { return _time; }
      set { _time = value; }
    }

    private string _timeTxt = "";
    [pb::ProtoMember(7, IsRequired = false, Name = @"timeTxt", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string timeTxt {
      get { return _timeTxt; }
      set { _timeTxt = value; }
    }

    private string _achieveTxt = "";
    [pb::ProtoMember(8, IsRequired = false, Name = @"achieveTxt", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string achieveTxt {
      get { return _achieveTxt; }
      set { _achieveTxt = value; }
    }

    private int _itemId;
    [pb::ProtoMember(9, IsRequired = false, Name = @"itemId", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }

    private int _itemNum;
    [pb::ProtoMember(10, IsRequired = false, Name = @"itemNum", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemNum {
      get { return _itemNum; }
      set { _itemNum = value; }
    }

    private string _resource = "";
    [pb::ProtoMember(11, IsRequired = false, Name = @"resource", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string resource {
      get { return _resource; }
      set { _resource = value; }
    }

    private int _propType1;
    /// <summary>
    /// Bonus pair n uses tag 12 + 2n for its type and 13 + 2n for its amount. For example, pair 1
    /// is 14 and 15, and pair 7 is 26 and 27.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(14, IsRequired = false, Name = @"propType1", DataFormat = pb::DataFormat.TwosComplement)]
    public int propType1 {
      get { return _propType1; }
      set { _propType1 = value; }
    }

    private long _propNum1;
    /// <summary>
    /// Amounts are longs encoded as varints of up to ten bytes. A pair left at type 0 and amount 0
    /// adds nothing to the encoded row, because both values equal their defaults.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(15, IsRequired = false, Name = @"propNum1", DataFormat = pb::DataFormat.TwosComplement)]
    public long propNum1 {
      get { return _propNum1; }
      set { _propNum1 = value; }
    }

    private int _propType2;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(16, IsRequired = false, Name = @"propType2", DataFormat = pb::DataFormat.TwosComplement)]
    public int propType2 {
      get { return _propType2; }
      set { _propType2 = value; }
    }

    private long _propNum2;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(17, IsRequired = false, Name = @"propNum2", DataFormat = pb::DataFormat.TwosComplement)]
    public long propNum2 {
      get { return _propNum2; }
      set { _propNum2 = value; }
    }

    private int _propType3;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(18, IsRequired = false, Name = @"propType3", DataFormat = pb::DataFormat.TwosComplement)]
    public int propType3 {
      get { return _propType3; }
      set { _propType3 = value; }
    }

    private long _propNum3;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(19, IsRequired = false, Name = @"propNum3", DataFormat = pb::DataFormat.TwosComplement)]
    public long propNum3 {
      get { return _propNum3; }
      set { _propNum3 = value; }
    }

    private int _propType4;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(20, IsRequired = false, Name = @"propType4", DataFormat = pb::DataFormat.TwosComplement)]
    public int propType4 {
      get { return _propType4; }
      set { _propType4 = value; }
    }

    private long _propNum4;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(21, IsRequired = false, Name = @"propNum4", DataFormat = pb::DataFormat.TwosComplement)]
    public long propNum4 {
      get { return _propNum4; }
      set { _propNum4 = value; }
    }

    private int _propType5;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(22, IsRequired = false, Name = @"propType5", DataFormat = pb::DataFormat.TwosComplement)]
    public int propType5 {
      get { return _propType5; }
      set { _propType5 = value; }
    }

    private long _propNum5;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(23, IsRequired = false, Name = @"propNum5", DataFormat = pb::DataFormat.TwosComplement)]
    public long propNum5 {
      get { return _propNum5; }
      set { _propNum5 = value; }
    }

    private int _propType6;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(24, IsRequired = false, Name = @"propType6", DataFormat = pb::DataFormat.TwosComplement)]
    public int propType6 {
      get { return _propType6; }
      set { _propType6 = value; }
    }

    private long _propNum6;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(25, IsRequired = false, Name = @"propNum6", DataFormat = pb::DataFormat.TwosComplement)]
    public long propNum6 {
      get { return _propNum6; }
      set { _propNum6 = value; }
    }

    private int _propType7;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(26, IsRequired = false, Name = @"propType7", DataFormat = pb::DataFormat.TwosComplement)]
    public int propType7 {
      get { return _propType7; }
      set { _propType7 = value; }
    }

    private long _propNum7;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(27, IsRequired = false, Name = @"propNum7", DataFormat = pb::DataFormat.TwosComplement)]
    public long propNum7 {
      get { return _propNum7; }
      set { _propNum7 = value; }
    }

    private int _propType8;
    /// <summary>
    /// Pairs 8 to 11 continue the numbering of pairs 1 to 7, at tags 28 to 35.
    /// </summary>
    [pb::ProtoMember(28, IsRequired = false, Name = @"propType8", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propType8 {
      get { return _propType8; }
      set { _propType8 = value; }
    }

    private long _propNum8;
    [pb::ProtoMember(29, IsRequired = false, Name = @"propNum8", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propNum8 {
      get { return _propNum8; }
      set { _propNum8 = value; }
    }

    private int _propType9;
    [pb::ProtoMember(30, IsRequired = false, Name = @"propType9", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propType9 {
      get { return _propType9; }
      set { _propType9 = value; }
    }

    private long _propNum9;
    [pb::ProtoMember(31, IsRequired = false, Name = @"propNum9", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propNum9 {
      get { return _propNum9; }
      set { _propNum9 = value; }
    }

    private int _propType10;
    [pb::ProtoMember(32, IsRequired = false, Name = @"propType10", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propType10 {
      get { return _propType10; }
      set { _propType10 = value; }
    }

    private long _propNum10;
    [pb::ProtoMember(33, IsRequired = false, Name = @"propNum10", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propNum10 {
      get { return _propNum10; }
      set { _propNum10 = value; }
    }

    private int _propType11;
    [pb::ProtoMember(34, IsRequired = false, Name = @"propType11", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propType11 {
      get { return _propType11; }
      set { _propType11 = value; }
    }

    private long _propNum11;
    [pb::ProtoMember(35, IsRequired = false, Name = @"propNum11", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propNum11 {
      get { return _propNum11; }
      set { _propNum11 = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// Uses the same tag as the rank-bracket row, so both row types agree on tags 189, 190 and 191
    /// for these bookkeeping fields.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = pb::DataFormat.TwosComplement)]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = pb::DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// Written only when non-zero, and it comes back as 0 when absent, as in the rank-bracket row.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = pb::DataFormat.TwosComplement)]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Keeps unmapped tags from incoming data, such as tags 12 and 13. It is created only on
    /// demand.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Has the same shape as the rank-bracket list: rows under tag 3 and independent timestamps at
  /// tags 1 and 8.
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "TtitleTitle4ProtoArray")]
  public class TtitleTitle4ProtoArray : pb::IExtensible {
    /// <summary>
    /// Readonly and created up front, so the list is never null. Decoding appends rows to whatever
    /// the list already holds.
    /// </summary>
    private readonly scg::List<TtitleTitle4Proto> _ttitleTitleItems = new scg::List<TtitleTitle4Proto>();
    public TtitleTitle4ProtoArray() {
    }

    private long _lastUpdateTime;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    [pb::ProtoMember(3, Name = @"ttitleTitleItems")]
    public scg::List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtitleTitle4Proto> ttitleTitleItems {
      get { return _ttitleTitleItems; }
    }

    private long _lastUpdatedTime;
    /// <summary>
    /// Independent of lastUpdateTime; both default to 0 and are omitted from the encoded message
    /// while 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Paging wrapper for title rows, with the same tag layout and the same null rule for the nested
  /// list as the rank-bracket page.
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "TtitleTitle4ProtoDataPage")]
  public class TtitleTitle4ProtoDataPage : pb::IExtensible {
    /// <summary>
    /// Null until it is assigned or read from tag 1, so check it before reading ttitleTitleItems.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtitleTitle4ProtoArray _ttitleTitleArray;
    [pb::ProtoMember(1, IsRequired = false, Name = @"ttitleTitleArray", DataFormat = pb::DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtitleTitle4ProtoArray ttitleTitleArray {
      get { return _ttitleTitleArray; }
      set { _ttitleTitleArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// Required, so it is written even when 0; a page with no results still sends all three counts.
    /// </summary>
    [pb::ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = pb::DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    private int _pageSize;
    [pb::ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = pb::DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    private int _pageNo;
    [pb::ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = pb::DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Keeps unrecognised fields of the page message so that re-serializing a received page writes
    /// them back out.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  #endregion

}

#endregion Designer generated code
