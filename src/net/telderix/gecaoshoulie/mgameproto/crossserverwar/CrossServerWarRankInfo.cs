/*
 * Defines the protobuf-net message contracts for cross-server war data passed between client and
 * server: ranking rows, the list of current boss holders, a boss position's totals with a
 * per-fight log, and two request/response pairs. The types nest inside one another.
 * CrossServerWarBossInfo and ProfitLog hold CrossServerWarShowInfo entries,
 * CrossServerWarBossProfit holds ProfitLog entries, and each response holds its own request type
 * under tag 199. Every class follows one pattern: private backing fields, tag-numbered properties
 * with defaults, and an extension slot. Serialization is therefore driven entirely by the
 * attributes, and no member calls another.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar {
  /// <summary>
  /// Protobuf-net matches members by the tag number in ProtoMember, not by property name or
  /// declaration order. Renumbering a member breaks compatibility with any peer that already reads
  /// the old number.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CrossServerWarRankInfo")]
  public class CrossServerWarRankInfo : IExtensible
  {
    /// <summary>
    /// Protobuf-net creates instances through this parameterless constructor before it fills in
    /// fields, so the constructor must stay; the same holds for every class below.
    /// </summary>
    public CrossServerWarRankInfo() {}
    
    /// <summary>
    /// The field initializer is the value a property keeps when its tag is absent from the incoming
    /// bytes. Because DefaultValue matches it, protobuf-net also skips writing a zero, so a
    /// receiver cannot tell a playerId of 0 from an absent one.
    /// </summary>
    private int _playerId = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint. A value of 150 becomes key byte 0x08 (tag
    /// 1, wire type 0) followed by 0x96 0x01, while a negative value always takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _zoneId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    /// <summary>
    /// Strings start as empty rather than null, and the DefaultValue rule skips empty strings on
    /// write. A reader therefore sees "" both for an empty name and for a missing one.
    /// </summary>
    private string _playerName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private int _point = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int point
    {
      get { return _point; }
      set { _point = value; }
    }
    private int _playerLevel = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerLevel
    {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }
    private int _mechaId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private int _rank = default(int);
    /// <summary>
    /// Keys for tags 1 to 15 fit in one byte, so rank at tag 8 is written as key 0x40 followed by
    /// its varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private string _zoneName = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"zoneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zoneName
    {
      get { return _zoneName; }
      set { _zoneName = value; }
    }
    /// <summary>
    /// Holds any fields read from the wire whose tags this class does not declare. Protobuf-net
    /// creates it lazily through GetExtensionObject and writes its contents back out on
    /// serialization, so unknown fields survive a round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Groups a season number and a timestamp with the list of CrossServerWarShowInfo entries for the
  /// current boss holders.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CrossServerWarBossInfo")]
  public class CrossServerWarBossInfo : IExtensible
  {
    public CrossServerWarBossInfo() {}
    
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net adds decoded items to it.
    /// Deserializing into an instance that already has entries therefore appends rather than
    /// replaces, and an empty list writes no bytes at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CrossServerWarShowInfo> _bossPlayer = new global::System.Collections.Generic.List<CrossServerWarShowInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"bossPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CrossServerWarShowInfo> bossPlayer
    {
      get { return _bossPlayer; }
    }
  
    /// <summary>
    /// Declared after bossPlayer but carries tag 2; wire tags, not source order, decide the layout,
    /// and protobuf-net writes fields in ascending tag order.
    /// </summary>
    private int _seasonId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seasonId
    {
      get { return _seasonId; }
      set { _seasonId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Combines cumulative totals for a boss position with a per-fight log and the current holder,
  /// all under one season and timestamp.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CrossServerWarBossProfit")]
  public class CrossServerWarBossProfit : IExtensible
  {
    public CrossServerWarBossProfit() {}
    
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    
    /// <summary>
    /// Each IntIntMapEntry is stored as its own list element. Nothing in this class merges or sorts
    /// entries, so their order and any duplicates are exactly what the sender wrote.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _totalProfit = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
    [global::ProtoBuf.ProtoMember(3, Name=@"totalProfit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> totalProfit
    {
      get { return _totalProfit; }
    }
  
    /// <summary>
    /// Appends on deserialize like the other lists, and each ProfitLog is encoded as a nested
    /// length-delimited message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProfitLog> _log = new global::System.Collections.Generic.List<ProfitLog>();
    [global::ProtoBuf.ProtoMember(4, Name=@"log", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProfitLog> log
    {
      get { return _log; }
    }
  
    private int _seasonId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seasonId
    {
      get { return _seasonId; }
      set { _seasonId = value; }
    }
    /// <summary>
    /// A single nested message: null means absent and nothing is written, so a reader must check
    /// for null before reading the holder's details.
    /// </summary>
    private CrossServerWarShowInfo _bossPlayer = default(CrossServerWarShowInfo);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(CrossServerWarShowInfo))]
    public CrossServerWarShowInfo bossPlayer
    {
      get { return _bossPlayer; }
      set { _bossPlayer = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One entry of a boss earnings log, pairing a fight's time and the CrossServerWarShowInfo of the
  /// player in that fight with what the fight produced.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ProfitLog")]
  public class ProfitLog : IExtensible
  {
    public ProfitLog() {}
    
    private long _fightTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightTime
    {
      get { return _fightTime; }
      set { _fightTime = value; }
    }
    private CrossServerWarShowInfo _fightPlayer = default(CrossServerWarShowInfo);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(CrossServerWarShowInfo))]
    public CrossServerWarShowInfo fightPlayer
    {
      get { return _fightPlayer; }
      set { _fightPlayer = value; }
    }
    
    /// <summary>
    /// Uses the same entry type as CrossServerWarBossProfit.totalProfit, so per-fight entries and
    /// totals share one shape.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _profit = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
    [global::ProtoBuf.ProtoMember(3, Name=@"profit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> profit
    {
      get { return _profit; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request to claim a reward, selected only by rewardType; the errInfo slot at tag 1 has the same
  /// shape in every request and response here.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CrossServerWarPickUpRewardProtoBufRequest")]
  public class CrossServerWarPickUpRewardProtoBufRequest : IExtensible
  {
    public CrossServerWarPickUpRewardProtoBufRequest() {}
    
    /// <summary>
    /// Defaults to null, so a newly built request sends no errInfo unless a caller sets one.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// A rewardType of 0 is not written and reads back as 0, so 0 cannot be told apart from unset.
    /// </summary>
    private int _rewardType = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardType
    {
      get { return _rewardType; }
      set { _rewardType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries no reward data of its own. The outcome travels only in errInfo, optionally with the
  /// request nested beside it.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CrossServerWarPickUpRewardProtoBufResponse")]
  public class CrossServerWarPickUpRewardProtoBufResponse : IExtensible
  {
    public CrossServerWarPickUpRewardProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// Nests a full request message under tag 199, well above the response's own tags so the two
    /// never collide. Its key takes two bytes: (199 &lt;&lt; 3) | 2 = 1594, written as 0xBA 0x0C.
    /// </summary>
    private CrossServerWarPickUpRewardProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarPickUpRewardProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Asks whether a resource can be captured by a given team before an attack is sent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CrossServerWarPreCaptureCheckProtoBufRequest")]
  public class CrossServerWarPreCaptureCheckProtoBufRequest : IExtensible
  {
    public CrossServerWarPreCaptureCheckProtoBufRequest() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private int _resourceId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resourceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resourceId
    {
      get { return _resourceId; }
      set { _resourceId = value; }
    }
    /// <summary>
    /// With both resourceId and teamNo at 0, the request body serializes to nothing beyond any
    /// errInfo that has been set.
    /// </summary>
    private int _teamNo = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"teamNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamNo
    {
      get { return _teamNo; }
      set { _teamNo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"CrossServerWarPreCaptureCheckProtoBufResponse")]
  public class CrossServerWarPreCaptureCheckProtoBufResponse : IExtensible
  {
    public CrossServerWarPreCaptureCheckProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// A checkResult of 0 is not sent and reads back as 0, the same as an absent field, so callers
    /// cannot separate a zero result from an omitted one.
    /// </summary>
    private int _checkResult = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"checkResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int checkResult
    {
      get { return _checkResult; }
      set { _checkResult = value; }
    }
    /// <summary>
    /// Uses the same tag 199 as the reward response, so a receiver can read resourceId and teamNo
    /// from here to match the answer to the check it asked for.
    /// </summary>
    private CrossServerWarPreCaptureCheckProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarPreCaptureCheckProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    /// <summary>
    /// Every class keeps its own extension slot, so unknown fields are preserved for each nested
    /// message and not only at the top level.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
