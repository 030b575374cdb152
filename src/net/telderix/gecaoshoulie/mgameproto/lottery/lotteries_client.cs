#pragma warning disable CS1591, CS0612 
namespace net.telderix.gecaoshoulie.mgameproto.lottery
{
  
  /// <summary>
  /// One entry of recruit state. Every scalar is optional and carries a DefaultValue of zero, so
  /// protobuf-net writes a field only when it differs from zero, and a field absent from the wire
  /// keeps its zero initializer after reading. As a result, a reader cannot tell a zero the sender
  /// meant from a field that was never sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecruitInfo")]
  public class RecruitInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor while reading. The
    /// field initializers run here, which is what gives each readonly list its empty starting
    /// instance before any element is appended.
    /// </summary>
    public RecruitInfo() {}
    
    private int _recruitId = default(int);
    /// <summary>
    /// The tag number, not the member name or declaration order, identifies the field on the wire,
    /// so renumbering tags 1 to 10 breaks reading of data encoded with the old numbers.
    /// TwosComplement writes a plain varint: 300 takes two bytes, but any negative int takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recruitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recruitId
    {
      get { return _recruitId; }
      set { _recruitId = value; }
    }
    private long _lastRecruitTime = default(long);
    /// <summary>
    /// Written as a 64-bit varint. The code attaches no unit or epoch to this value, so anything
    /// that compares it with a local clock has to use the same reference the sender used.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastRecruitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastRecruitTime
    {
      get { return _lastRecruitTime; }
      set { _lastRecruitTime = value; }
    }
    private int _recruitRound = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recruitRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recruitRound
    {
      get { return _recruitRound; }
      set { _recruitRound = value; }
    }
    private int _recruitCycleRound = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"recruitCycleRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recruitCycleRound
    {
      get { return _recruitCycleRound; }
      set { _recruitCycleRound = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills this same instance by
    /// appending each element it reads. Deserializing into an object that already holds entries
    /// adds to them rather than replacing them, so clear the list first when reusing an object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _superRewardLocation = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// This field is not marked IsPacked, so each element is written with its own tag followed by
    /// its varint. For example, three entries cost three tag bytes plus their values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"superRewardLocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> superRewardLocation
    {
      get { return _superRewardLocation; }
    }
  
    private int _todayFreeRecruitCount = default(int);
    /// <summary>
    /// Like the other optional ints, this field is left off the wire when it is zero. After
    /// reading, zero therefore means either "sent as zero" or "not sent".
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"todayFreeRecruitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayFreeRecruitCount
    {
      get { return _todayFreeRecruitCount; }
      set { _todayFreeRecruitCount = value; }
    }
    private long _lastOnTheHouseTime = default(long);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastOnTheHouseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastOnTheHouseTime
    {
      get { return _lastOnTheHouseTime; }
      set { _lastOnTheHouseTime = value; }
    }
    private int _isFailed = default(int);
    /// <summary>
    /// The flag is stored as an int rather than a bool. Only a nonzero value is ever written, and
    /// the code gives no meaning to particular nonzero values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isFailed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isFailed
    {
      get { return _isFailed; }
      set { _isFailed = value; }
    }
    private int _todayRecruitCount = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"todayRecruitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayRecruitCount
    {
      get { return _todayRecruitCount; }
      set { _todayRecruitCount = value; }
    }
    private int _beginnerCount = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"beginnerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beginnerCount
    {
      get { return _beginnerCount; }
      set { _beginnerCount = value; }
    }
    /// <summary>
    /// Holds fields that arrived with tags this class does not declare. GetExtensionObject creates
    /// the holder only when createIfMissing is true, so an object that never met unknown data keeps
    /// this null and adds nothing when written. The interface is implemented explicitly, so the
    /// method is reachable only through an IExtensible reference.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a repeated RecruitInfo list and one timestamp. Each element is written as a
  /// length-prefixed sub-message under tag 1, and reading preserves the order of the elements on
  /// the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecruitInfoArray")]
  public class RecruitInfoArray : global::ProtoBuf.IExtensible
  {
    public RecruitInfoArray() {}
    
    private readonly global::System.Collections.Generic.List<RecruitInfo> _recruitInfoList = new global::System.Collections.Generic.List<RecruitInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"recruitInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RecruitInfo> recruitInfoList
    {
      get { return _recruitInfoList; }
    }
  
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// This tag jumps from 1 to 12. The gap is allowed because a tag only has to be unique within
    /// its own message. MakeEquipmentInfoArray uses the same tag for its own lastUpdatedTime.
    /// </summary>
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
  /// Carries two independent int lists and two optional longs. Nothing here keeps recruitId and
  /// isDiscount the same length or links their elements, so any pairing by index holds only if the
  /// sender fills both lists in step.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecruitDiscountInfo")]
  public class RecruitDiscountInfo : global::ProtoBuf.IExtensible
  {
    public RecruitDiscountInfo() {}
    
    private readonly global::System.Collections.Generic.List<int> _recruitId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"recruitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> recruitId
    {
      get { return _recruitId; }
    }
  
    /// <summary>
    /// The list is appended to on read, just like recruitId, so both lists grow independently when
    /// an existing object is deserialized into again.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _isDiscount = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"isDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> isDiscount
    {
      get { return _isDiscount; }
    }
  
    private long _dayStamp = default(long);
    /// <summary>
    /// A zero day stamp is the default and is not written. After reading, it means either that the
    /// field was absent or that it was explicitly zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dayStamp
    {
      get { return _dayStamp; }
      set { _dayStamp = value; }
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
  /// Has the same tag-for-tag layout as RecruitDiscountInfo, with forgeId in place of recruitId.
  /// The encoded bytes of the two types cannot be told apart, so the reader must already know which
  /// type to deserialize as.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForgeDiscountInfo")]
  public class ForgeDiscountInfo : global::ProtoBuf.IExtensible
  {
    public ForgeDiscountInfo() {}
    
    private readonly global::System.Collections.Generic.List<int> _forgeId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"forgeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> forgeId
    {
      get { return _forgeId; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _isDiscount = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"isDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> isDiscount
    {
      get { return _isDiscount; }
    }
  
    private long _dayStamp = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dayStamp
    {
      get { return _dayStamp; }
      set { _dayStamp = value; }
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
  /// Follows the optional-scalar pattern of RecruitInfo but uses its own numbering from 1. For
  /// example, isFailed is tag 6 here and tag 8 there, so the two types cannot read each other's
  /// bytes even where their member names match.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MakeEquipmentInfo")]
  public class MakeEquipmentInfo : global::ProtoBuf.IExtensible
  {
    public MakeEquipmentInfo() {}
    
    private int _makeEquipmentInfoId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"makeEquipmentInfoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int makeEquipmentInfoId
    {
      get { return _makeEquipmentInfoId; }
      set { _makeEquipmentInfoId = value; }
    }
    private long _lastMakeTime = default(long);
    /// <summary>
    /// A 64-bit varint with no unit fixed by the code. Zero is the default and is omitted, so an
    /// entry with no recorded make time carries no bytes for this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastMakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastMakeTime
    {
      get { return _lastMakeTime; }
      set { _lastMakeTime = value; }
    }
    private int _accumulativeMake = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accumulativeMake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int accumulativeMake
    {
      get { return _accumulativeMake; }
      set { _accumulativeMake = value; }
    }
    private int _makeEquipmentRound = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"makeEquipmentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int makeEquipmentRound
    {
      get { return _makeEquipmentRound; }
      set { _makeEquipmentRound = value; }
    }
    private int _makeEquipmentCycleRound = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"makeEquipmentCycleRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int makeEquipmentCycleRound
    {
      get { return _makeEquipmentCycleRound; }
      set { _makeEquipmentCycleRound = value; }
    }
    private int _isFailed = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isFailed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isFailed
    {
      get { return _isFailed; }
      set { _isFailed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mirrors RecruitInfoArray: a repeated sub-message list under tag 1 and a timestamp under tag
  /// 12, each element being a length-prefixed MakeEquipmentInfo.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MakeEquipmentInfoArray")]
  public class MakeEquipmentInfoArray : global::ProtoBuf.IExtensible
  {
    public MakeEquipmentInfoArray() {}
    
    /// <summary>
    /// The list is readonly and appended to during reading, so reusing an instance without clearing
    /// it mixes old entries with newly read ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MakeEquipmentInfo> _makeEquipmentInfoList = new global::System.Collections.Generic.List<MakeEquipmentInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"makeEquipmentInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MakeEquipmentInfo> makeEquipmentInfoList
    {
      get { return _makeEquipmentInfoList; }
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
  /// Declares no fields, so a fresh instance serializes to zero bytes. Only unknown fields captured
  /// in its extension object would add anything when it is written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LotterySeniorLotteryOfTenProtoBufRequest")]
  public class LotterySeniorLotteryOfTenProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotterySeniorLotteryOfTenProtoBufRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Returns the rewards as a list under tag 1 and an optional RecruitInfo under tag 2. A null
  /// lottery_info is skipped when writing and stays null after reading if tag 2 was absent, so code
  /// using it must handle null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LotterySeniorLotteryOfTenProtoBufResponse")]
  public class LotterySeniorLotteryOfTenProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public LotterySeniorLotteryOfTenProtoBufResponse() {}
    
    /// <summary>
    /// Each element is a sub-message of the backpack item type, written length-prefixed with one
    /// tag per element. An empty list writes nothing, and after reading it cannot be told apart
    /// from a list that was never sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _lottery_reward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"lottery_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> lottery_reward
    {
      get { return _lottery_reward; }
    }
  
    private RecruitInfo _lottery_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lottery_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(RecruitInfo))]
    public RecruitInfo lottery_info
    {
      get { return _lottery_info; }
      set { _lottery_info = value; }
    }
    private LotterySeniorLotteryOfTenProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// Tag 199 lies far from the data tags. It holds a copy of the request type, which carries
    /// nothing beyond its extension data, and it stays null unless tag 199 is present when reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(LotterySeniorLotteryOfTenProtoBufRequest))]
    public LotterySeniorLotteryOfTenProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LotterySeniorLotteryProtoBufRequest")]
  public class LotterySeniorLotteryProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotterySeniorLotteryProtoBufRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Unlike the ten-draw response, this type has both a single lottery_reward at tag 1 and a list
  /// lottery_rewards at tag 4. The class fills the two independently, so a reader may find the
  /// single reward null while the list has entries, or the reverse.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LotterySeniorLotteryProtoBufResponse")]
  public class LotterySeniorLotteryProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public LotterySeniorLotteryProtoBufResponse() {}
    
    /// <summary>
    /// A null reward is not written at all. After reading, it is non-null only when tag 1 was
    /// present.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo _lottery_reward = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lottery_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo))]
    public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo lottery_reward
    {
      get { return _lottery_reward; }
      set { _lottery_reward = value; }
    }
    private RecruitInfo _lottery_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lottery_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(RecruitInfo))]
    public RecruitInfo lottery_info
    {
      get { return _lottery_info; }
      set { _lottery_info = value; }
    }
    private int _isDiscountUse = default(int);
    /// <summary>
    /// An int flag with a default of zero. Only a nonzero value goes on the wire, so an absent
    /// field reads back as zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isDiscountUse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isDiscountUse
    {
      get { return _isDiscountUse; }
      set { _isDiscountUse = value; }
    }
    /// <summary>
    /// This list is distinct from the single reward at tag 1 and is appended to on read, exactly
    /// like the other repeated fields in this file.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _lottery_rewards = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"lottery_rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> lottery_rewards
    {
      get { return _lottery_rewards; }
    }
  
    private LotterySeniorLotteryProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// Like the ten-draw response, this field holds its request type at tag 199 and is null unless
    /// that tag was read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(LotterySeniorLotteryProtoBufRequest))]
    public LotterySeniorLotteryProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares no fields, like the other request types. An instance writes zero bytes unless its
  /// extension object holds unknown fields captured earlier.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LotteryVIPLotteryProtoBufRequest")]
  public class LotteryVIPLotteryProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotteryVIPLotteryProtoBufRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore CS1591, CS0612
