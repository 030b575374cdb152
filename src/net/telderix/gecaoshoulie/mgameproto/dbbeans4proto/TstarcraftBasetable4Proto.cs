/*
 * Holds one row of the timed plunder event table as a protobuf-net message. Each private field
 * backs one property, and its ProtoMember tag fixes where that value goes on the wire. The
 * properties are plain get/set with no checks and no links between them, so values can be set in
 * any order. A row is filled by deserializing or by setting properties, then read or written as a
 * whole. Fields whose tags this class does not know are kept in the extension object, so they
 * survive a read followed by a write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TstarcraftBasetable4Proto")]
  public partial class TstarcraftBasetable4Proto : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Uses tag 1 and is marked required, so it is written even when it is 0; every other member
    /// can be left out of the message when it equals its default.
    /// </summary>
    private int _id;
    /// <summary>
    /// Starting at string.Empty rather than null means a message without tag 2 still reads back as
    /// an empty string, not null.
    /// </summary>
    private string _openingTime = string.Empty;
    private string _endTime = string.Empty;
    /// <summary>
    /// The default(int) initializers match the DefaultValue attributes on the properties, so a new
    /// row with nothing set writes only its id.
    /// </summary>
    private int _plunderFrequency = default(int);
    private int _resourceLandNumber = default(int);
    /// <summary>
    /// The five tiers are level and cost pairs on consecutive tags, 6 and 7 for the first up to 14
    /// and 15 for the fifth; a new tier would need tags that no other member uses.
    /// </summary>
    private int _firstUnlockLevel = default(int);
    private int _firstCostNumber = default(int);
    private int _secondUnlockLevel = default(int);
    private int _secondCostNumber = default(int);
    private int _thirdUnlockLevel = default(int);
    private int _thirdCostNumber = default(int);
    private int _fourthUnlockLevel = default(int);
    private int _fourthCostNumber = default(int);
    private int _fifthUnlockLevel = default(int);
    private int _fifthCostNumber = default(int);
    private int _pairGuardTime = default(int);
    private int _pairNum = default(int);
    private int _pairArena = default(int);
    private int _unpickTime = default(int);
    private int _arrayNum = default(int);
    /// <summary>
    /// The two timestamps and del_flag use tags 189 to 191, apart from the table columns at 1 to
    /// 20; both ends must agree on these numbers or values land in the wrong field.
    /// </summary>
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Created lazily through GetExtensionObject and holds the fields this class has no member for.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// TwosComplement writes a plain varint, so a small positive id takes one byte and a negative
    /// one such as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// DefaultValue("") makes protobuf-net skip the field when it is empty, so an empty opening
    /// time and a missing one read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openingTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string openingTime
    {
      get { return _openingTime; }
      set { _openingTime = value; }
    }

    /// <summary>
    /// Follows the same rules as openingTime; neither time string is parsed or checked here, so any
    /// text makes the round trip unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }

    /// <summary>
    /// Zero is the declared default, so a frequency of 0 is not written and reads back as 0 from
    /// the field initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"plunderFrequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plunderFrequency
    {
      get { return _plunderFrequency; }
      set { _plunderFrequency = value; }
    }

    /// <summary>
    /// A plain count with no range check; any int, negative values included, is accepted and
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resourceLandNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resourceLandNumber
    {
      get { return _resourceLandNumber; }
      set { _resourceLandNumber = value; }
    }

    /// <summary>
    /// The first of the five level and cost pairs; nothing here requires the tiers to rise in level
    /// or cost.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"firstUnlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int firstUnlockLevel
    {
      get { return _firstUnlockLevel; }
      set { _firstUnlockLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"firstCostNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int firstCostNumber
    {
      get { return _firstCostNumber; }
      set { _firstCostNumber = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"secondUnlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int secondUnlockLevel
    {
      get { return _secondUnlockLevel; }
      set { _secondUnlockLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"secondCostNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int secondCostNumber
    {
      get { return _secondCostNumber; }
      set { _secondCostNumber = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"thirdUnlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int thirdUnlockLevel
    {
      get { return _thirdUnlockLevel; }
      set { _thirdUnlockLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"thirdCostNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int thirdCostNumber
    {
      get { return _thirdCostNumber; }
      set { _thirdCostNumber = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"fourthUnlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fourthUnlockLevel
    {
      get { return _fourthUnlockLevel; }
      set { _fourthUnlockLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"fourthCostNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fourthCostNumber
    {
      get { return _fourthCostNumber; }
      set { _fourthCostNumber = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"fifthUnlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fifthUnlockLevel
    {
      get { return _fifthUnlockLevel; }
      set { _fifthUnlockLevel = value; }
    }

    /// <summary>
    /// Last of the tier pairs; tag 15 closes the run that begins at 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"fifthCostNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fifthCostNumber
    {
      get { return _fifthCostNumber; }
      set { _fifthCostNumber = value; }
    }

    /// <summary>
    /// Tags 16 to 20 follow right after the fifth tier, so the column tags run from 1 to 20 with no
    /// gaps.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"pairGuardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pairGuardTime
    {
      get { return _pairGuardTime; }
      set { _pairGuardTime = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pairNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pairNum
    {
      get { return _pairNum; }
      set { _pairNum = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"pairArena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pairArena
    {
      get { return _pairArena; }
      set { _pairArena = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"unpickTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unpickTime
    {
      get { return _unpickTime; }
      set { _unpickTime = value; }
    }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"arrayNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arrayNum
    {
      get { return _arrayNum; }
      set { _arrayNum = value; }
    }

    /// <summary>
    /// Stored as a long; this class sets no unit or epoch, so both ends must read the number the
    /// same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    /// <summary>
    /// An int rather than a bool; the class gives the value no meaning, so whatever is set is
    /// written and read back unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls; with createIfMissing false it returns
    /// null while nothing has been stored yet.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
