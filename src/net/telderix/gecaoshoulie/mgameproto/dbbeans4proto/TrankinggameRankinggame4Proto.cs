/*
 * Protobuf-net contracts for one ranked-mode configuration row, a list of such rows, and one page
 * of that list, layered the same way as the attribute contracts: a page refers to a list wrapper
 * that owns the rows. Properties only store and return backing fields. Encoding is fixed by tags
 * and DataFormat, and every type keeps unrecognised tags in an extension object so they survive a
 * round trip.
 */
using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggameRankinggame4Proto")]
  public class TrankinggameRankinggame4Proto : pb::IExtensible
  {

    private int _id;
    /// <summary>
    /// Required, so an id of 0 is still written. Every other member of this row is optional and is
    /// left off the wire when it equals its DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private int _gameSeasonContinueTime;
    /// <summary>
    /// The season durations are ints with no unit attached in this record. Zero is both the default
    /// and what a missing tag reads back as, so a reader cannot tell an explicit zero from an
    /// absent value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gameSeasonContinueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gameSeasonContinueTime
    {
      get { return _gameSeasonContinueTime; }
      set { _gameSeasonContinueTime = value; }
    }

    private int _gameSeasonIntervalTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameSeasonIntervalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gameSeasonIntervalTime
    {
      get { return _gameSeasonIntervalTime; }
      set { _gameSeasonIntervalTime = value; }
    }

    private string _everydayOpenTime = string.Empty;
    /// <summary>
    /// The daily open and close times travel as strings and are never parsed here, so a malformed
    /// value is carried through unchanged. An empty string is omitted and reads back as empty, not
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"everydayOpenTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string everydayOpenTime
    {
      get { return _everydayOpenTime; }
      set { _everydayOpenTime = value; }
    }

    private string _everydayCloseTime = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"everydayCloseTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string everydayCloseTime
    {
      get { return _everydayCloseTime; }
      set { _everydayCloseTime = value; }
    }

    private int _kingRank;
    /// <summary>
    /// The counts and upper limits from tag 6 to tag 10 are independent ints with no cross-check.
    /// For example, a row with showRankNum 50 and showRankUpperLimit 20 serializes without error.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"kingRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int kingRank
    {
      get { return _kingRank; }
      set { _kingRank = value; }
    }

    private int _showRankNum;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"showRankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int showRankNum
    {
      get { return _showRankNum; }
      set { _showRankNum = value; }
    }

    private int _showRankUpperLimit;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"showRankUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int showRankUpperLimit
    {
      get { return _showRankUpperLimit; }
      set { _showRankUpperLimit = value; }
    }

    private int _everydayRankNum;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"everydayRankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int everydayRankNum
    {
      get { return _everydayRankNum; }
      set { _everydayRankNum = value; }
    }

    private int _everydayRankUpperLimit;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"everydayRankUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int everydayRankUpperLimit
    {
      get { return _everydayRankUpperLimit; }
      set { _everydayRankUpperLimit = value; }
    }

    private int _valueC1;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"valueC1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int valueC1
    {
      get { return _valueC1; }
      set { _valueC1 = value; }
    }

    private int _matchTime;
    /// <summary>
    /// Tags 13 to 188 are not used by this contract, so a new member can take any of them without
    /// disturbing the bookkeeping tags 189 to 191.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"matchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int matchTime
    {
      get { return _matchTime; }
      set { _matchTime = value; }
    }

    private long _added_time_long;
    /// <summary>
    /// These three bookkeeping fields share tag numbers 189 to 191 with the attribute record, so
    /// both row types can be read with the same numbers. The values are stored as given.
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
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds unknown tags read into this row so they are written back on re-serialization. It stays
    /// null until such a tag arrives or the store is requested with createIfMissing true.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The items use tag 2 and the two timestamp longs use tags 1 and 8, matching the attribute list
  /// wrapper tag for tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggameRankinggame4ProtoArray")]
  public class TrankinggameRankinggame4ProtoArray : pb::IExtensible
  {
    /// <summary>
    /// Readonly and getter-only, so protobuf-net appends decoded rows into this instance. Merging
    /// further bytes into an existing wrapper adds to the current rows rather than replacing them,
    /// and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameRankinggame4Proto> _trankinggameRankinggameItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameRankinggame4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"trankinggameRankinggameItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameRankinggame4Proto> trankinggameRankinggameItems
    {
      get { return _trankinggameRankinggameItems; }
    }
  
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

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
  /// The three paging ints are required and always written. The wrapper reference starts null, is
  /// skipped when null, and stays null after reading bytes that lack tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggameRankinggame4ProtoDataPage")]
  public class TrankinggameRankinggame4ProtoDataPage : pb::IExtensible
  {
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameRankinggame4ProtoArray _trankinggameRankinggameArray;
    [global::ProtoBuf.ProtoMember(1, Name=@"trankinggameRankinggameArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameRankinggame4ProtoArray trankinggameRankinggameArray
    {
      get { return _trankinggameRankinggameArray; }
      set { _trankinggameRankinggameArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// No code here rejects a pageSize of 0 or a negative pageNo. Both are written as given, and a
    /// negative value takes a ten-byte varint.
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
    /// <summary>
    /// Each page keeps its own store of unrecognised tags, separate from the wrapper and rows it
    /// contains.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
