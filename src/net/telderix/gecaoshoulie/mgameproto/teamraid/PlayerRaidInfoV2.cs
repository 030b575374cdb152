/*
 * Protobuf-net message contracts for team raids. Each class is a property bag whose ProtoMember
 * tags and DataFormat fix its wire layout, so the tags and formats, not the property names or
 * their order, decide whether both ends read the same bytes. Messages nest by reference:
 * RaidTopicV2 holds a PlayerRaidInfoV2, TeamRaidAccumulateInfo holds a report plus a list of
 * results, and the sweep response carries its result records along with a request object. Optional
 * scalars start at their DefaultValue and are left off the wire while they still equal it, so an
 * absent field and a zero or IDLE value read back the same. Each message keeps tags it does not
 * know in its own extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid {
  #region Messages
  /// <summary>
  /// One player's raid standing, sent alone, as an element of PlayerRaidInfoArrayV2.playerRaidInfo,
  /// or nested as RaidTopicV2.raidDetail.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerRaidInfoV2")]
  public class PlayerRaidInfoV2 : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor and then sets
    /// properties tag by tag, so the field initializers are what any tag missing from the stream
    /// reads as.
    /// </summary>
    public PlayerRaidInfoV2() {}
    
    private int _raidUnionId = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint: 5 takes one byte and 300 takes two, while a negative
    /// int is sign-extended to 64 bits and always takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raidUnionId
    {
      get { return _raidUnionId; }
      set { _raidUnionId = value; }
    }
    private long _lastRaidTime = default(long);
    /// <summary>
    /// FixedSize writes this long as a fixed64 of exactly 8 bytes whatever its value. The other end
    /// must also treat tag 2 as a 64-bit fixed field, because a varint reader would misparse the
    /// bytes that follow.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastRaidTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastRaidTime
    {
      get { return _lastRaidTime; }
      set { _lastRaidTime = value; }
    }
    private int _todayLeftRaidTimes = default(int);
    /// <summary>
    /// Holds the count as it was sent, with no range check here. A count of 0 equals the default,
    /// so it is not written and reads back as 0 when tag 3 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"todayLeftRaidTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayLeftRaidTimes
    {
      get { return _todayLeftRaidTimes; }
      set { _todayLeftRaidTimes = value; }
    }
    private int _specificTodayRaidTimes = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"specificTodayRaidTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int specificTodayRaidTimes
    {
      get { return _specificTodayRaidTimes; }
      set { _specificTodayRaidTimes = value; }
    }
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Keeps fields read from the wire whose tags match no property, so serializing the object
    /// again still writes them. It stays null until GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface member, so it can only be reached through an IExtensible
    /// reference. It passes the field by ref so that an extension created on demand is stored back
    /// on this instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a list of PlayerRaidInfoV2 together with its own timestamps and a day stamp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerRaidInfoArrayV2")]
  public class PlayerRaidInfoArrayV2 : global::ProtoBuf.IExtensible {
    public PlayerRaidInfoArrayV2() {}
    
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net adds decoded items to this
    /// existing list instead of replacing it. Deserializing into a reused instance therefore
    /// appends to whatever the list already holds. An empty list writes nothing and reads back as
    /// empty, never as null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.teamraid.PlayerRaidInfoV2> _playerRaidInfo = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.teamraid.PlayerRaidInfoV2>();
    /// <summary>
    /// Each element goes out as its own length-delimited tag-1 entry, in list order, and decoding
    /// keeps that order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"playerRaidInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.teamraid.PlayerRaidInfoV2> playerRaidInfo {
      get { return _playerRaidInfo; }
    }
  
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// fixed64 under tag 2. When non-zero it takes one key byte, (2&lt;&lt;3)|1 = 17, plus 8 data
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// A varint under tag 12. Its key, (12&lt;&lt;3)|0 = 96, is below 128 and still fits in one
    /// byte; any tag up to 15 does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private int _dayStamp = default(int);
    /// <summary>
    /// A varint day stamp that is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dayStamp
    {
      get { return _dayStamp; }
      set { _dayStamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds no repeated field at all, only two daily claim counters, two timestamps in different
  /// wire formats and a day stamp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidRewardInfoArrayV2")]
  public class RaidRewardInfoArrayV2 : global::ProtoBuf.IExtensible {
    public RaidRewardInfoArrayV2() {}
    
    private int _todayBestRewardFetchedCount = default(int);
    /// <summary>
    /// Counters of claims for the current day. Both are varints, and each is omitted while it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"todayBestRewardFetchedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayBestRewardFetchedCount
    {
      get { return _todayBestRewardFetchedCount; }
      set { _todayBestRewardFetchedCount = value; }
    }
    private int _todayGeneralRewardFetchedCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"todayGeneralRewardFetchedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayGeneralRewardFetchedCount
    {
      get { return _todayGeneralRewardFetchedCount; }
      set { _todayGeneralRewardFetchedCount = value; }
    }
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// fixed64 under tag 10. The key (10&lt;&lt;3)|1 = 81 takes one byte, so a non-zero value costs
    /// 9 bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// This timestamp is a varint under tag 12, unlike the fixed64 lastUpdateTime above, so the two
    /// fields are encoded differently on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private int _dayStamp = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dayStamp
    {
      get { return _dayStamp; }
      set { _dayStamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A list of cleared raid ids plus an update timestamp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidRecordInfo")]
  public class RaidRecordInfo : global::ProtoBuf.IExtensible {
    public RaidRecordInfo() {}
    
    /// <summary>
    /// The ids are not packed, so each one is written as its own tag-1 key followed by a varint:
    /// ids 3 and 7 become the four bytes 08 03 08 07. Nothing here removes duplicates or sorts the
    /// list, and decoding appends to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _passedRaidId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"passedRaidId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> passedRaidId {
      get { return _passedRaidId; }
    }
  
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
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
  /// The state of a raid room: who holds and who keeps the topic, each with a zone id, its status,
  /// the player's raid detail, a sequence number, a target raid id, a disconnect time and fight
  /// setup data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidTopicV2")]
  public class RaidTopicV2 : global::ProtoBuf.IExtensible {
    public RaidTopicV2() {}
    
    private int _topicKeeper = default(int);
    /// <summary>
    /// Holder and keeper ids are each paired with a zone id in their own fields. Nothing in this
    /// class checks that a pair is consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"topicKeeper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int topicKeeper
    {
      get { return _topicKeeper; }
      set { _topicKeeper = value; }
    }
    private int _topicKeeperZoneId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"topicKeeperZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int topicKeeperZoneId
    {
      get { return _topicKeeperZoneId; }
      set { _topicKeeperZoneId = value; }
    }
    /// <summary>
    /// Starts at IDLE, which is also its DefaultValue, so a topic in IDLE writes no tag 3, and a
    /// stream without tag 3 decodes to IDLE. ZigZag writes the enum's number as a zigzag varint (-1
    /// becomes 1, 1 becomes 2, 2 becomes 4), so the other end must read tag 3 the same way.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicStatusV2 _raidTopicStatus = global::net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicStatusV2.IDLE;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raidTopicStatus", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(global::net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicStatusV2.IDLE)]
    public global::net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicStatusV2 raidTopicStatus
    {
      get { return _raidTopicStatus; }
      set { _raidTopicStatus = value; }
    }
    /// <summary>
    /// A nested PlayerRaidInfoV2 that starts as null. Null is not written and decodes back to null
    /// when absent, so callers must check it before reading its counters.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.teamraid.PlayerRaidInfoV2 _raidDetail = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"raidDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.teamraid.PlayerRaidInfoV2 raidDetail
    {
      get { return _raidDetail; }
      set { _raidDetail = value; }
    }
    private int _topicHolder = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"topicHolder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int topicHolder
    {
      get { return _topicHolder; }
      set { _topicHolder = value; }
    }
    private int _topicZoneId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"topicZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int topicZoneId
    {
      get { return _topicZoneId; }
      set { _topicZoneId = value; }
    }
    private long _topicSeq = default(long);
    /// <summary>
    /// fixed64, the same form as RaidedRecordV2.topicSeq, so a value copied between the two keeps
    /// its full 64-bit range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"topicSeq", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long topicSeq
    {
      get { return _topicSeq; }
      set { _topicSeq = value; }
    }
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private int _intentRaidUnionId = default(int);
    /// <summary>
    /// A varint raid id that is omitted when 0, so 0 cannot be told apart from "not set".
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"intentRaidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int intentRaidUnionId
    {
      get { return _intentRaidUnionId; }
      set { _intentRaidUnionId = value; }
    }
    private long _lastLostConnectionTime = default(long);
    /// <summary>
    /// A fixed64 time that is omitted while it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastLostConnectionTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastLostConnectionTime
    {
      get { return _lastLostConnectionTime; }
      set { _lastLostConnectionTime = value; }
    }
    private global::net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo _frameSyncInitInfo = null;
    /// <summary>
    /// Setup data of a type from the pve namespace. It is null by default, is not written while
    /// null, and stays null if tag 11 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"frameSyncInitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo frameSyncInitInfo
    {
      get { return _frameSyncInitInfo; }
      set { _frameSyncInitInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One raid record with a store sequence, the topic sequence it belongs to, the dropped loot and
  /// an update time.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidedRecordV2")]
  public class RaidedRecordV2 : global::ProtoBuf.IExtensible {
    public RaidedRecordV2() {}
    
    private long _storeSeq = default(long);
    /// <summary>
    /// Both sequence numbers are fixed64 longs and are omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storeSeq", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long storeSeq
    {
      get { return _storeSeq; }
      set { _storeSeq = value; }
    }
    private long _topicSeq = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"topicSeq", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long topicSeq
    {
      get { return _topicSeq; }
      set { _topicSeq = value; }
    }
    private global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _droppedPack = null;
    /// <summary>
    /// A nested loot message that stays null when tag 3 is absent. Readers must check it before
    /// using it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"droppedPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack droppedPack
    {
      get { return _droppedPack; }
      set { _droppedPack = value; }
    }
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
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
  /// One entry of TeamRaidMopUpProtoBufResponse.mopUpResultRecord, pairing a raid id with the loot
  /// it dropped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidedMopUpResultRecord")]
  public class RaidedMopUpResultRecord : global::ProtoBuf.IExtensible {
    public RaidedMopUpResultRecord() {}
    
    private long _raidUnionId = default(long);
    /// <summary>
    /// This id is declared as a long. A non-negative value has the same varint bytes as it would in
    /// an int field (42 is the single byte 2A either way), and a negative int is sign-extended to
    /// ten bytes under both, so an int raid id stored here decodes unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long raidUnionId
    {
      get { return _raidUnionId; }
      set { _raidUnionId = value; }
    }
    private global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _droppedPack = null;
    /// <summary>
    /// Uses tag 3 and leaves tag 2 unused. An incoming tag 2 therefore lands in the extension
    /// object instead of a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"droppedPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack droppedPack
    {
      get { return _droppedPack; }
      set { _droppedPack = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A summary of one raid run: the raid id, a time value and a sequence number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidReportV2")]
  public class RaidReportV2 : global::ProtoBuf.IExtensible {
    public RaidReportV2() {}
    
    private int _raidUnionId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raidUnionId
    {
      get { return _raidUnionId; }
      set { _raidUnionId = value; }
    }
    private int _raidUseTime = default(int);
    /// <summary>
    /// A varint that is omitted when 0. No unit or range is enforced here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raidUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raidUseTime
    {
      get { return _raidUseTime; }
      set { _raidUseTime = value; }
    }
    private long _raidSeq = default(long);
    /// <summary>
    /// A fixed64 sequence number that is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raidSeq", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long raidSeq
    {
      get { return _raidSeq; }
      set { _raidSeq = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Groups a report, its list of results and team data into one message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidAccumulateInfo")]
  public class TeamRaidAccumulateInfo : global::ProtoBuf.IExtensible {
    public TeamRaidAccumulateInfo() {}
    
    private net.telderix.gecaoshoulie.mgameproto.teamraid.RaidReportV2 _raidReport = null;
    /// <summary>
    /// Starts as null and stays null when tag 1 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raidReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.RaidReportV2 raidReport
    {
      get { return _raidReport; }
      set { _raidReport = value; }
    }
    /// <summary>
    /// A readonly list, so decoding appends RaidResultV2 entries in stream order to this instance's
    /// list. It is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2> _raidResult = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2>();
    [global::ProtoBuf.ProtoMember(2, Name=@"raidResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2> raidResult {
      get { return _raidResult; }
    }
  
    private net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo _teamInfo = null;
    /// <summary>
    /// A nested message that is null when tag 3 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo teamInfo
    {
      get { return _teamInfo; }
      set { _teamInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One result entry inside TeamRaidAccumulateInfo.raidResult.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidResultV2")]
  public class RaidResultV2 : global::ProtoBuf.IExtensible {
    public RaidResultV2() {}
    
    private int _raidRs = default(int);
    /// <summary>
    /// A varint result code that is omitted when 0, so a result of 0 and a missing field read back
    /// the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raidRs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raidRs
    {
      get { return _raidRs; }
      set { _raidRs = value; }
    }
    private global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _droppedPack = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"droppedPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack droppedPack
    {
      get { return _droppedPack; }
      set { _droppedPack = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The sweep request: which raid to sweep and how many times.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidMopUpProtoBufRequest")]
  public class TeamRaidMopUpProtoBufRequest : global::ProtoBuf.IExtensible {
    public TeamRaidMopUpProtoBufRequest() {}
    
    private int _targetRaidUnionId = default(int);
    /// <summary>
    /// A varint id that is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRaidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetRaidUnionId
    {
      get { return _targetRaidUnionId; }
      set { _targetRaidUnionId = value; }
    }
    private int _mopUpTimes = default(int);
    /// <summary>
    /// A requested run count of 0 equals the default, so no tag 2 is sent and the receiver reads 0.
    /// Any bounds on this count are not enforced in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mopUpTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mopUpTimes
    {
      get { return _mopUpTimes; }
      set { _mopUpTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The sweep reply: one result record per entry, plus a TeamRaidMopUpProtoBufRequest object under
  /// tag 199.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidMopUpProtoBufResponse")]
  public class TeamRaidMopUpProtoBufResponse : global::ProtoBuf.IExtensible {
    public TeamRaidMopUpProtoBufResponse() {}
    
    /// <summary>
    /// A readonly list. Decoding appends records in stream order, and an empty reply leaves it
    /// empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidedMopUpResultRecord> _mopUpResultRecord = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidedMopUpResultRecord>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mopUpResultRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidedMopUpResultRecord> mopUpResultRecord {
      get { return _mopUpResultRecord; }
    }
  
    private net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidMopUpProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// Tag 199 needs a two-byte key, because (199&lt;&lt;3)|2 = 1594 does not fit in a single
    /// varint byte. The field stays null and is not written when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidMopUpProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}

#endregion Designer generated code
