/*
 * Holds one record of rebel-forces activity settings as a protobuf-net data contract, and has no
 * logic beyond property accessors. Each property is bound to a fixed protobuf tag by its
 * ProtoMember attribute: an activity id, a name, start and end strings, opening hours, capacity
 * and brush limits, ten integral reward tiers, legion player fields for the first three tiers, two
 * long timestamps and a delete flag. protobuf-net fills and reads the private fields through these
 * properties when a message is deserialized or serialized. On the wire, a field is identified by
 * its tag number rather than by where it is declared, and the tags here are not in declaration
 * order. Tags the class does not declare are kept in an extension object, so they survive a round
 * trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The Name in ProtoContract is the message name protobuf-net uses for this contract, so renaming
  /// the C# class leaves that name unchanged; Serializable also allows the runtime's binary
  /// serialization of the same fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TdestroyrebelRebelforcesactivity4Proto")]
  public class TdestroyrebelRebelforcesactivity4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An instance built here keeps every field initializer: activityId and the numbers are 0, the
    /// strings are empty and both lists are empty, which is also what decoding an empty message
    /// produces apart from the required tag.
    /// </summary>
    public TdestroyrebelRebelforcesactivity4Proto() {}
    
    /// <summary>
    /// Only activityId is marked IsRequired, so it is written even when it is 0. A message missing
    /// tag 1 fails to deserialize instead of quietly defaulting.
    /// </summary>
    private int _activityId;
    /// <summary>
    /// TwosComplement encodes the int as a plain varint. Small non-negative ids take one or two
    /// bytes, but any negative id takes the full ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue("") agree, so an empty name is omitted from the output, and
    /// a reader that finds no tag 2 leaves the empty initializer in place.
    /// </summary>
    private string _activityName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activityName
    {
      get { return _activityName; }
      set { _activityName = value; }
    }
    /// <summary>
    /// The list is readonly and the property has no setter, so callers fill it with Add or AddRange
    /// and never replace it. protobuf-net also appends decoded tag-3 values to whatever the list
    /// already holds, so decoding into a reused instance merges rather than overwrites.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _openingHours = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// IsPacked is not set, so each element goes out as its own tag-3 entry. For example, three
    /// hours cost three separate tag headers rather than one length-prefixed block.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"openingHours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> openingHours
    {
      get { return _openingHours; }
    }

    /// <summary>
    /// startTime and endTime are plain strings with no parsing or validation here, so any format is
    /// stored and sent unchanged. An empty value is omitted from the output.
    /// </summary>
    private string _startTime = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private string _endTime = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// With DefaultValue(0), a value of zero is not written. A reader therefore cannot tell an
    /// explicit 0 from a field that was never set, and the same holds for every int and long member
    /// declared this way below.
    /// </summary>
    private int _mostAccommodateNumber;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mostAccommodateNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mostAccommodateNumber
    {
      get { return _mostAccommodateNumber; }
      set { _mostAccommodateNumber = value; }
    }
    private int _mostAccommodatePlayer;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mostAccommodatePlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mostAccommodatePlayer
    {
      get { return _mostAccommodatePlayer; }
      set { _mostAccommodatePlayer = value; }
    }
    /// <summary>
    /// brushTime, brushLowerLimit and brushUpperLimit use tags 8, 9 and 10. Nothing in this class
    /// checks that the lower limit is at or below the upper limit.
    /// </summary>
    private int _brushTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"brushTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int brushTime
    {
      get { return _brushTime; }
      set { _brushTime = value; }
    }
    private int _brushLowerLimit;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"brushLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int brushLowerLimit
    {
      get { return _brushLowerLimit; }
      set { _brushLowerLimit = value; }
    }
    private int _brushUpperLimit;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"brushUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int brushUpperLimit
    {
      get { return _brushUpperLimit; }
      set { _brushUpperLimit = value; }
    }
    /// <summary>
    /// vipBrushStrangeLimit is declared among the brush fields but uses tag 51, above the whole
    /// reward block. Moving the declaration has no effect on the wire, while changing the number
    /// breaks compatibility with existing encoded data.
    /// </summary>
    private int _vipBrushStrangeLimit;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"vipBrushStrangeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipBrushStrangeLimit
    {
      get { return _vipBrushStrangeLimit; }
      set { _vipBrushStrangeLimit = value; }
    }
    /// <summary>
    /// The ten integral tiers follow one tag rule: for tier k, RewardCurrency uses tag 28 + 2k and
    /// Number uses tag 29 + 2k. For example, the first tier gets 30 and 31, the fourth gets 36 and
    /// 37, and the tenth gets 48 and 49.
    /// </summary>
    private int _integralFirstRewardCurrency;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"integralFirstRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralFirstRewardCurrency
    {
      get { return _integralFirstRewardCurrency; }
      set { _integralFirstRewardCurrency = value; }
    }
    private int _integralFirstNumber;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"integralFirstNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralFirstNumber
    {
      get { return _integralFirstNumber; }
      set { _integralFirstNumber = value; }
    }
    /// <summary>
    /// The legion player fields exist only for the first three tiers. Player n of tier r uses tag
    /// 4r + 7 + n: the first tier takes 12 to 14, the second 16 to 18 and the third 20 to 22. Tags
    /// 11, 15 and 19 are not declared, so any such field goes to the extension object.
    /// </summary>
    private int _firstLegionPlayer1;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"firstLegionPlayer1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int firstLegionPlayer1
    {
      get { return _firstLegionPlayer1; }
      set { _firstLegionPlayer1 = value; }
    }
    private int _firstLegionPlayer2;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"firstLegionPlayer2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int firstLegionPlayer2
    {
      get { return _firstLegionPlayer2; }
      set { _firstLegionPlayer2 = value; }
    }
    private int _firstLegionPlayer3;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"firstLegionPlayer3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int firstLegionPlayer3
    {
      get { return _firstLegionPlayer3; }
      set { _firstLegionPlayer3 = value; }
    }
    /// <summary>
    /// This is the second tier's currency and number pair, tags 32 and 33 under the 28 + 2k rule.
    /// Its player fields sit apart at 16 to 18.
    /// </summary>
    private int _integralSecondRewardCurrency;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"integralSecondRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralSecondRewardCurrency
    {
      get { return _integralSecondRewardCurrency; }
      set { _integralSecondRewardCurrency = value; }
    }
    private int _integralSecondNumber;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"integralSecondNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralSecondNumber
    {
      get { return _integralSecondNumber; }
      set { _integralSecondNumber = value; }
    }
    private int _secondLegionPlayer1;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"secondLegionPlayer1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int secondLegionPlayer1
    {
      get { return _secondLegionPlayer1; }
      set { _secondLegionPlayer1 = value; }
    }
    private int _secondLegionPlayer2;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"secondLegionPlayer2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int secondLegionPlayer2
    {
      get { return _secondLegionPlayer2; }
      set { _secondLegionPlayer2 = value; }
    }
    private int _secondLegionPlayer3;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"secondLegionPlayer3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int secondLegionPlayer3
    {
      get { return _secondLegionPlayer3; }
      set { _secondLegionPlayer3 = value; }
    }
    /// <summary>
    /// This is the third tier's pair, tags 34 and 35. The third tier is the last one that has
    /// legion player fields, which follow at tags 20 to 22.
    /// </summary>
    private int _integralThirdRewardCurrency;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"integralThirdRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralThirdRewardCurrency
    {
      get { return _integralThirdRewardCurrency; }
      set { _integralThirdRewardCurrency = value; }
    }
    private int _integralThirdNumber;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"integralThirdNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralThirdNumber
    {
      get { return _integralThirdNumber; }
      set { _integralThirdNumber = value; }
    }
    private int _thirdLegionPlayer1;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"thirdLegionPlayer1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int thirdLegionPlayer1
    {
      get { return _thirdLegionPlayer1; }
      set { _thirdLegionPlayer1 = value; }
    }
    private int _thirdLegionPlayer2;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"thirdLegionPlayer2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int thirdLegionPlayer2
    {
      get { return _thirdLegionPlayer2; }
      set { _thirdLegionPlayer2 = value; }
    }
    private int _thirdLegionPlayer3;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"thirdLegionPlayer3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int thirdLegionPlayer3
    {
      get { return _thirdLegionPlayer3; }
      set { _thirdLegionPlayer3 = value; }
    }
    /// <summary>
    /// From the fourth tier on, each tier is only a currency and number pair, with no legion player
    /// fields, so a maintainer adding per-player data to these tiers has to pick new unused tags.
    /// </summary>
    private int _integralFourthRewardCurrency;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"integralFourthRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralFourthRewardCurrency
    {
      get { return _integralFourthRewardCurrency; }
      set { _integralFourthRewardCurrency = value; }
    }
    private int _integralFourthNumber;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"integralFourthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralFourthNumber
    {
      get { return _integralFourthNumber; }
      set { _integralFourthNumber = value; }
    }
    /// <summary>
    /// This is the fifth tier's pair, tags 38 and 39, following the same layout and zero-omission
    /// rule as the tiers above.
    /// </summary>
    private int _integralFifthRewardCurrency;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"integralFifthRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralFifthRewardCurrency
    {
      get { return _integralFifthRewardCurrency; }
      set { _integralFifthRewardCurrency = value; }
    }
    private int _integralFifthNumber;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"integralFifthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralFifthNumber
    {
      get { return _integralFifthNumber; }
      set { _integralFifthNumber = value; }
    }
    private int _integralSixthRewardCurrency;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"integralSixthRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralSixthRewardCurrency
    {
      get { return _integralSixthRewardCurrency; }
      set { _integralSixthRewardCurrency = value; }
    }
    private int _integralSixthNumber;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"integralSixthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralSixthNumber
    {
      get { return _integralSixthNumber; }
      set { _integralSixthNumber = value; }
    }
    /// <summary>
    /// This is the seventh tier's pair, tags 42 and 43.
    /// </summary>
    private int _integralSeventhRewardCurrency;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"integralSeventhRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralSeventhRewardCurrency
    {
      get { return _integralSeventhRewardCurrency; }
      set { _integralSeventhRewardCurrency = value; }
    }
    private int _integralSeventhNumber;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"integralSeventhNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralSeventhNumber
    {
      get { return _integralSeventhNumber; }
      set { _integralSeventhNumber = value; }
    }
    private int _integralEighthRewardCurrency;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"integralEighthRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralEighthRewardCurrency
    {
      get { return _integralEighthRewardCurrency; }
      set { _integralEighthRewardCurrency = value; }
    }
    private int _integralEighthNumber;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"integralEighthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralEighthNumber
    {
      get { return _integralEighthNumber; }
      set { _integralEighthNumber = value; }
    }
    private int _integralNinthRewardCurrency;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"integralNinthRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralNinthRewardCurrency
    {
      get { return _integralNinthRewardCurrency; }
      set { _integralNinthRewardCurrency = value; }
    }
    private int _integralNinthNumber;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"integralNinthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralNinthNumber
    {
      get { return _integralNinthNumber; }
      set { _integralNinthNumber = value; }
    }
    /// <summary>
    /// The tenth tier's pair, tags 48 and 49, is the last of the block. The next tag, 50, belongs
    /// to the integralReward list.
    /// </summary>
    private int _integralTenthRewardCurrency;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"integralTenthRewardCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralTenthRewardCurrency
    {
      get { return _integralTenthRewardCurrency; }
      set { _integralTenthRewardCurrency = value; }
    }
    private int _integralTenthNumber;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"integralTenthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integralTenthNumber
    {
      get { return _integralTenthNumber; }
      set { _integralTenthNumber = value; }
    }
    /// <summary>
    /// integralReward follows the same rules as openingHours: the list is readonly, its setter-less
    /// property is filled by appending, and each element is an unpacked tag-50 entry. Nothing in
    /// this class links its length or contents to the ten tier fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _integralReward = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(50, Name=@"integralReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> integralReward
    {
      get { return _integralReward; }
    }

    /// <summary>
    /// Both timestamps are longs at tags 189 and 190, far from the activity fields. This code does
    /// not set their unit or epoch, and zero is omitted from the output like the other defaults.
    /// </summary>
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    /// <summary>
    /// lastupdated_time_long is never compared with added_time_long here, so ordering between the
    /// two is up to whoever writes them.
    /// </summary>
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// del_flag is an int rather than a bool, so any value can be stored. A value of 0 matches the
    /// default and is left out of the encoded message.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// The field stays null until protobuf-net asks for it with createIfMissing set, which happens
    /// when it meets a tag this class does not declare. A message made only of declared tags never
    /// allocates it.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Because this is an explicit interface implementation, it cannot be called from the class's
    /// public surface. Passing the field by ref lets the library helper create and store the
    /// extension lazily in this instance.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
