/*
 * Describes one record as a protobuf-net contract. It has a required integer key, a repeated
 * integer list, several strings and many optional integers, and ends with the same three fields at
 * tags 189 to 191 that the coefficient record uses. Members are declared out of tag order: the
 * list at tag 2 comes first, and tags 24 and 25 sit between 7 and 8. protobuf-net orders the wire
 * by tag, so only the numbers matter for compatibility. Optional integers and strings equal to
 * their defaults are omitted, and unknown tags survive a round trip through the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossBasictable4Proto")]
  public partial class TimbigbossBasictable4Proto : global::ProtoBuf.IExtensible
  {
    public TimbigbossBasictable4Proto() {}
    
    /// <summary>
    /// A repeated int with no IsPacked flag, so each value is written as its own tag-2 varint
    /// entry. For example, values 9 and 21 give two entries of two bytes each (key 0x10 plus one
    /// value byte). The list is read-only and never null, and reading into a used instance appends
    /// to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _openingHours = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"openingHours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> openingHours
    {
      get { return _openingHours; }
    }
  
    /// <summary>
    /// Tag 1 and required, so it is written even when zero. It is the only required member, so
    /// every serialized record carries it.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The start and end strings both begin empty and are not written while empty. The class stores
    /// them exactly as given and does not parse or compare them.
    /// </summary>
    private string _startTime = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private string _endTime = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private int _playerParticipation = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerParticipation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerParticipation
    {
      get { return _playerParticipation; }
      set { _playerParticipation = value; }
    }
    private int _challengeTimes = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeTimes
    {
      get { return _challengeTimes; }
      set { _challengeTimes = value; }
    }
    /// <summary>
    /// Empty model strings are not sent. A reader cannot tell a blank value from one that was never
    /// set, since both come back as the empty string from the field initializer.
    /// </summary>
    private string _energySphereModel = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"energySphereModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string energySphereModel
    {
      get { return _energySphereModel; }
      set { _energySphereModel = value; }
    }
    /// <summary>
    /// Tags 24 and 25 are declared here rather than after tag 23, but on the wire they still follow
    /// tag 23. As tags of 16 or more, they need two-byte keys.
    /// </summary>
    private int _playerBreakNumber = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"playerBreakNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerBreakNumber
    {
      get { return _playerBreakNumber; }
      set { _playerBreakNumber = value; }
    }
    private int _bossBreakNumber = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"bossBreakNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossBreakNumber
    {
      get { return _bossBreakNumber; }
      set { _bossBreakNumber = value; }
    }
    private string _ballModel = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ballModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ballModel
    {
      get { return _ballModel; }
      set { _ballModel = value; }
    }
    /// <summary>
    /// Like the other optional integers here, this has a DefaultValue of 0, so a zero is dropped on
    /// write and reads back as 0. That makes 0 both the unset state and a real value.
    /// </summary>
    private int _brushTime = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"brushTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int brushTime
    {
      get { return _brushTime; }
      set { _brushTime = value; }
    }
    /// <summary>
    /// This and the neighbouring time-named fields are plain integers. The class sets no units or
    /// ranges, so negative values are accepted and serialized like any other.
    /// </summary>
    private int _appearRadius = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"appearRadius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int appearRadius
    {
      get { return _appearRadius; }
      set { _appearRadius = value; }
    }
    private int _residenceTime = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"residenceTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int residenceTime
    {
      get { return _residenceTime; }
      set { _residenceTime = value; }
    }
    private int _disappearTwinkle = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"disappearTwinkle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int disappearTwinkle
    {
      get { return _disappearTwinkle; }
      set { _disappearTwinkle = value; }
    }
    private int _escapePunishmentTime = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"escapePunishmentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int escapePunishmentTime
    {
      get { return _escapePunishmentTime; }
      set { _escapePunishmentTime = value; }
    }
    private int _highestCumulativeTime = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"highestCumulativeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int highestCumulativeTime
    {
      get { return _highestCumulativeTime; }
      set { _highestCumulativeTime = value; }
    }
    private int _bossExtractTime = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"bossExtractTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossExtractTime
    {
      get { return _bossExtractTime; }
      set { _bossExtractTime = value; }
    }
    /// <summary>
    /// Tag 16 is the lowest-numbered field in this type whose key needs two bytes: 16 shifted left
    /// by three is 128, which no longer fits in one varint byte.
    /// </summary>
    private int _enterBattleCountDown = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"enterBattleCountDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enterBattleCountDown
    {
      get { return _enterBattleCountDown; }
      set { _enterBattleCountDown = value; }
    }
    private int _playerInheritAttribute = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"playerInheritAttribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerInheritAttribute
    {
      get { return _playerInheritAttribute; }
      set { _playerInheritAttribute = value; }
    }
    /// <summary>
    /// TwosComplement stores negatives sign-extended to 64 bits. So -1 here costs ten varint bytes
    /// plus the key, while 100 costs one byte plus the key.
    /// </summary>
    private int _bossRageNeedBlood = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"bossRageNeedBlood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossRageNeedBlood
    {
      get { return _bossRageNeedBlood; }
      set { _bossRageNeedBlood = value; }
    }
    private int _bossRageAttackBonus = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"bossRageAttackBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossRageAttackBonus
    {
      get { return _bossRageAttackBonus; }
      set { _bossRageAttackBonus = value; }
    }
    private int _bossRageDurationTime = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"bossRageDurationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossRageDurationTime
    {
      get { return _bossRageDurationTime; }
      set { _bossRageDurationTime = value; }
    }
    private int _mapId = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    private int _battleTime = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleTime
    {
      get { return _battleTime; }
      set { _battleTime = value; }
    }
    private int _quitBonus = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"quitBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quitBonus
    {
      get { return _quitBonus; }
      set { _quitBonus = value; }
    }
    /// <summary>
    /// Tags 26 to 28 follow the block at 24 and 25. A new field must take an unused number, because
    /// reusing one would make old data decode into the wrong member.
    /// </summary>
    private int _matchTime = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"matchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int matchTime
    {
      get { return _matchTime; }
      set { _matchTime = value; }
    }
    /// <summary>
    /// Stored as an int rather than a bool, so any value survives serialization, not only 0 or 1.
    /// Only 0 is left off the wire.
    /// </summary>
    private int _drawSwitch = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"drawSwitch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int drawSwitch
    {
      get { return _drawSwitch; }
      set { _drawSwitch = value; }
    }
    private int _bossRankFactor = default(int);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"bossRankFactor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossRankFactor
    {
      get { return _bossRankFactor; }
      set { _bossRankFactor = value; }
    }
    /// <summary>
    /// The three trailing fields use the same tags, types and defaults as in the coefficient
    /// record. So tags 189, 190 and 191 hold the same kind of value in both messages.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// A zero flag is never written. A record with any other value carries a two-byte key (191
    /// shifted left by three is 1528) plus the varint.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// protobuf-net creates this lazily on the first unknown tag it meets. Passing false for
    /// createIfMissing returns null when no unknown fields were read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
