/*
 * Defines protobuf-net message contracts for table data. A rank row carries a cost, seven item
 * type and amount slots, and bookkeeping fields. A container holds a list of rank rows and two
 * timestamp fields. Two page wrappers each hold a container reference alongside total-count,
 * page-size and page-number integers. No type does anything beyond storing values, and each
 * implements IExtensible so that fields this contract does not declare survive a read followed by
 * a write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

  /// <summary>
  /// Holds one page of stage background data: a container reference plus three integer counters
  /// written under field numbers 2 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpveStationbackground4ProtoDataPage")]
  public class TpveStationbackground4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TpveStationbackground4ProtoDataPage() {}

    /// <summary>
    /// Starts null and nothing here assigns it, so callers must check for null before reading the
    /// container.
    /// </summary>
    private TpveStationbackground4ProtoArray _tpveStationbackgroundArray = null;

    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tpveStationbackgroundArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TpveStationbackground4ProtoArray tpveStationbackgroundArray {
      get {
        return _tpveStationbackgroundArray;
      }
      set {
        _tpveStationbackgroundArray = value;
      }
    }

    /// <summary>
    /// IsRequired = true makes protobuf-net write this value even when it is zero, instead of
    /// omitting it as it does for optional members equal to their default. TwosComplement is plain
    /// varint encoding: a count of 10 is the single byte 0x0A, while any negative value takes ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get {
        return _totalCount;
      }
      set {
        _totalCount = value;
      }
    }

    /// <summary>
    /// Required like totalCount, so a zero page size is still sent explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get {
        return _pageSize;
      }
      set {
        _pageSize = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get {
        return _pageNo;
      }
      set {
        _pageNo = value;
      }
    }

    /// <summary>
    /// Gives protobuf-net a store for fields it read but this contract does not declare, so they
    /// are written back on the next serialization. The helper creates the store only when
    /// createIfMissing is true and otherwise may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// One rank row. Each optional member's DefaultValue matches its field initializer. protobuf-net
  /// skips writing a member equal to its DefaultValue, and a reader that finds the field absent
  /// keeps the initializer, so the two must stay equal or a round trip would change the value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankRank4Proto")]
  public class TrankRank4Proto : global::ProtoBuf.IExtensible
  {
    public TrankRank4Proto() {}

    /// <summary>
    /// No initializer, so a new instance holds 0. As a required member it is always written, so
    /// that 0 goes on the wire explicitly.
    /// </summary>
    private int _rankId;
    /// <summary>
    /// An empty-string initializer matching DefaultValue(@"") means an empty name is omitted on the
    /// wire and reads back as empty rather than null.
    /// </summary>
    private string _rankName = "";
    private string _rankShortName = "";
    private long _battleNum = 0L;
    private int _expendId = 0;
    private int _expendNum = 0;
    private string _rankResource = "";
    /// <summary>
    /// Seven parallel slots: an int type and a long amount, paired by the shared numeric suffix.
    /// </summary>
    private int _propType1 = 0;
    private long _propNum1 = 0L;
    private int _propType2 = 0;
    private long _propNum2 = 0L;
    private int _propType3 = 0;
    private long _propNum3 = 0L;
    private int _propType4 = 0;
    private long _propNum4 = 0L;
    private int _propType5 = 0;
    private long _propNum5 = 0L;
    private int _propType6 = 0;
    private long _propNum6 = 0L;
    private int _propType7 = 0;
    private long _propNum7 = 0L;
    private long _added_time_long = 0L;
    private long _lastupdated_time_long = 0L;
    private int _del_flag = 0;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Field 1, required, so every encoded row carries its rankId even when it is zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankId {
      get {
        return _rankId;
      }
      set {
        _rankId = value;
      }
    }

    [global::System.ComponentModel.DefaultValue(@"")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rankName {
      get {
        return _rankName;
      }
      set {
        _rankName = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankShortName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string rankShortName {
      get {
        return _rankShortName;
      }
      set {
        _rankShortName = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long battleNum {
      get {
        return _battleNum;
      }
      set {
        _battleNum = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int expendId {
      get {
        return _expendId;
      }
      set {
        _expendId = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"expendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int expendNum {
      get {
        return _expendNum;
      }
      set {
        _expendNum = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rankResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string rankResource {
      get {
        return _rankResource;
      }
      set {
        _rankResource = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"propType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int propType1 {
      get {
        return _propType1;
      }
      set {
        _propType1 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"propNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long propNum1 {
      get {
        return _propNum1;
      }
      set {
        _propNum1 = value;
      }
    }

    /// <summary>
    /// Field number 9 is part of the wire contract. Changing it would stop data written under 9
    /// from landing here, and that data would fall into the extension store instead.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"propType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int propType2 {
      get {
        return _propType2;
      }
      set {
        _propType2 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"propNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long propNum2 {
      get {
        return _propNum2;
      }
      set {
        _propNum2 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"propType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int propType3 {
      get {
        return _propType3;
      }
      set {
        _propType3 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"propNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long propNum3 {
      get {
        return _propNum3;
      }
      set {
        _propNum3 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"propType4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int propType4 {
      get {
        return _propType4;
      }
      set {
        _propType4 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"propNum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long propNum4 {
      get {
        return _propNum4;
      }
      set {
        _propNum4 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"propType5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int propType5 {
      get {
        return _propType5;
      }
      set {
        _propType5 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"propNum5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long propNum5 {
      get {
        return _propNum5;
      }
      set {
        _propNum5 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"propType6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int propType6 {
      get {
        return _propType6;
      }
      set {
        _propType6 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"propNum6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long propNum6 {
      get {
        return _propNum6;
      }
      set {
        _propNum6 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"propType7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int propType7 {
      get {
        return _propType7;
      }
      set {
        _propType7 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"propNum7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long propNum7 {
      get {
        return _propNum7;
      }
      set {
        _propNum7 = value;
      }
    }

    /// <summary>
    /// Field numbers 189 to 191 need two-byte tags, since only numbers 1 to 15 fit in one. For 189
    /// with wire type 0 the tag is 189 shifted left by 3, which is 1512, and that needs two varint
    /// bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long {
      get {
        return _added_time_long;
      }
      set {
        _added_time_long = value;
      }
    }

    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get {
        return _lastupdated_time_long;
      }
      set {
        _lastupdated_time_long = value;
      }
    }

    /// <summary>
    /// Zero equals the default and is not written; any nonzero value is sent.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag {
      get {
        return _del_flag;
      }
      set {
        _del_flag = value;
      }
    }
    /// <summary>
    /// Same extension hook as on the page type. Each instance keeps its own store in
    /// extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Wraps the list of rank rows so it can travel as one message and be nested inside a page.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankRank4ProtoArray")]
  public class TrankRank4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TrankRank4ProtoArray() {}
    
    /// <summary>
    /// Readonly and built at construction, so trankRankItems is never null. With no setter,
    /// protobuf-net appends decoded items to this same list, so deserializing into an existing
    /// instance adds rows rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankRank4Proto> _trankRankItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankRank4Proto>();
    private long _lastUpdateTime = 0L;
    private long _lastUpdatedTime = 0L;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Field 1, optional, default 0. A zero value is omitted on the wire and reads back as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime {
      get {
        return _lastUpdateTime;
      }
      set {
        _lastUpdateTime = value;
      }
    }

    /// <summary>
    /// Repeated field 4: each item is written as its own length-prefixed TrankRank4Proto message,
    /// in list order. An empty list writes nothing, and the reader then leaves the list empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"trankRankItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankRank4Proto> trankRankItems {
      get { return _trankRankItems; }
    }

    /// <summary>
    /// Field 8, separate from lastUpdateTime in field 1. The two are read and written
    /// independently, and nothing here keeps them in step.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime {
      get {
        return _lastUpdatedTime;
      }
      set {
        _lastUpdatedTime = value;
      }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Holds one page of rank data, with the same counter layout and field numbers as the stage
  /// background page.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankRank4ProtoDataPage")]
  public class TrankRank4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TrankRank4ProtoDataPage() {}

    /// <summary>
    /// Starts null, so callers must check before reading trankRankItems through it.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankRank4ProtoArray _trankRankArray = null;

    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trankRankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TrankRank4ProtoArray trankRankArray {
      get {
        return _trankRankArray;
      }
      set {
        _trankRankArray = value;
      }
    }

    /// <summary>
    /// Required, so totalCount is always written, including a zero total for an empty result.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get {
        return _totalCount;
      }
      set {
        _totalCount = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get {
        return _pageSize;
      }
      set {
        _pageSize = value;
      }
    }

    /// <summary>
    /// Required like the other counters. The code attaches no meaning to its base or range, so
    /// values pass through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get {
        return _pageNo;
      }
      set {
        _pageNo = value;
      }
    }

    /// <summary>
    /// Keeps undeclared fields for this page. The store is created only on a request with
    /// createIfMissing true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

}
