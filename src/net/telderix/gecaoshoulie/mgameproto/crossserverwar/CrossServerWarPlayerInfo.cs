/*
 * The requesting player's state for a season: ids, points gained and lost, rank, reward flags,
 * counters, the teams placed on resources, defence logs, enemies, and a list of mecha ids. It
 * nests TeamCaptureInfo, CrossServerWarDefenceLog and CrossServerWarShowInfo, so one read can
 * decode a deep tree of objects. Scalar members default to 0 and are skipped on write at that
 * value, and the four lists are readonly and filled in place. Field number 11 is not declared, so
 * data arriving under it goes to the extension object rather than to any property.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarPlayerInfo")]
  public class CrossServerWarPlayerInfo : global::ProtoBuf.IExtensible
  {
    public CrossServerWarPlayerInfo() {}
    
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private int _seasonId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seasonId
    {
      get { return _seasonId; }
      set { _seasonId = value; }
    }
    private int _playerId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _zoneId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    /// <summary>
    /// getPoint and lostPoint are stored as two separate counts with no net value. A caller that
    /// wants the net must subtract: for example, 120 gained and 45 lost gives 75.
    /// </summary>
    private int _getPoint = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"getPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int getPoint
    {
      get { return _getPoint; }
      set { _getPoint = value; }
    }
    private int _lostPoint = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lostPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lostPoint
    {
      get { return _lostPoint; }
      set { _lostPoint = value; }
    }
    /// <summary>
    /// Each entry is a whole nested message written under field 7, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamCaptureInfo> _teamCaptureInfo = new global::System.Collections.Generic.List<TeamCaptureInfo>();
    [global::ProtoBuf.ProtoMember(7, Name=@"teamCaptureInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TeamCaptureInfo> teamCaptureInfo
    {
      get { return _teamCaptureInfo; }
    }
  
    private long _specialActiveTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"specialActiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long specialActiveTime
    {
      get { return _specialActiveTime; }
      set { _specialActiveTime = value; }
    }
    /// <summary>
    /// Merging a second message into the same instance appends to this list rather than replacing
    /// it, so a reused object grows unless the list is cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CrossServerWarDefenceLog> _defenceLog = new global::System.Collections.Generic.List<CrossServerWarDefenceLog>();
    [global::ProtoBuf.ProtoMember(9, Name=@"defenceLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CrossServerWarDefenceLog> defenceLog
    {
      get { return _defenceLog; }
    }
  
    /// <summary>
    /// enemy reuses the show-card type, the same type used for resource capturers and defence-log
    /// challengers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CrossServerWarShowInfo> _enemy = new global::System.Collections.Generic.List<CrossServerWarShowInfo>();
    [global::ProtoBuf.ProtoMember(10, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CrossServerWarShowInfo> enemy
    {
      get { return _enemy; }
    }
  
    /// <summary>
    /// rank is field 12 because 11 is skipped. A rank of 0 is not written and reads back as 0.
    /// </summary>
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// The two reward flags are separate ints. Each is omitted at 0, so a 0 read back can mean
    /// either that the value was 0 or that the field was not sent.
    /// </summary>
    private int _isPickedPointReward = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isPickedPointReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isPickedPointReward
    {
      get { return _isPickedPointReward; }
      set { _isPickedPointReward = value; }
    }
    private int _isPickedRankReward = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"isPickedRankReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isPickedRankReward
    {
      get { return _isPickedRankReward; }
      set { _isPickedRankReward = value; }
    }
    private int _specialOutPutTimes = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"specialOutPutTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int specialOutPutTimes
    {
      get { return _specialOutPutTimes; }
      set { _specialOutPutTimes = value; }
    }
    /// <summary>
    /// Field 16 is the first field here whose key takes two bytes: (16 &lt;&lt; 3) | 0 = 128, which
    /// is above the single-byte limit of 127. Fields 16 to 19 all carry that extra byte.
    /// </summary>
    private int _specialCombinationId = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"specialCombinationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int specialCombinationId
    {
      get { return _specialCombinationId; }
      set { _specialCombinationId = value; }
    }
    private int _pveTimes = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pveTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveTimes
    {
      get { return _pveTimes; }
      set { _pveTimes = value; }
    }
    private int _activityId = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    /// <summary>
    /// These repeated ints are unpacked, so each id is written with its own two-byte field-19 key
    /// followed by its varint. For example, ids 1, 2 and 3 take 3 × (2 + 1) = 9 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _pveMechaId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(19, Name=@"pveMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> pveMechaId
    {
      get { return _pveMechaId; }
    }

    /// <summary>
    /// Unknown fields, including anything sent as field 11, are kept here and written back on
    /// serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
