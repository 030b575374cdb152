/*
 * Defines protobuf-net message contracts for fight data: combat stats for each mecha, end-of-fight
 * rewards, a fight status topic, fight records for each player, a fight report and a
 * frame-by-frame status snapshot. The classes hold no logic; protobuf-net reads the ProtoMember
 * tags to encode and decode them, so tag numbers, not member names or declaration order, define
 * the wire format. The snapshot types nest four levels deep: FramePkStatusArray4Fight holds
 * frames, each frame holds players, and each player holds roles with health, position and
 * rotation. Every class implements IExtensible, so fields a receiver does not declare are kept and
 * written back out.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::net.telderix.gecaoshoulie.mgameproto.backpack;
using global::net.telderix.gecaoshoulie.mgameproto.herogrow;
using global::net.telderix.gecaoshoulie.mgameproto.pve;
using global::net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  /// <summary>
  /// Describes one mecha for a fight: its zone, player and mecha ids, growth stats, hit points,
  /// attribute and skill lists, placement values and values set during the fight. Its nested list
  /// types come from the imported namespaces, so changes to their contracts change this message's
  /// bytes too.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaInfo4Fight")]
  public class MechaInfo4Fight : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates an instance through this parameterless constructor and then fills
    /// members from the stream, so the class must keep a constructor that takes no arguments.
    /// </summary>
    public MechaInfo4Fight() {}
    
    /// <summary>
    /// Each scalar pairs a backing field with a DefaultValue attribute; with IsRequired false,
    /// protobuf-net skips writing a value equal to that default, and a tag absent on the wire
    /// leaves the field at its initial value, so initializer and attribute must agree for a round
    /// trip to reproduce the object.
    /// </summary>
    private int _zoneId;
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 5 takes one byte and 300 takes two, but a
    /// negative value is sign-extended and always takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    private int _playerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _mechaId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    /// <summary>
    /// The list is created once and has no setter; protobuf-net fills it by appending through the
    /// getter, so deserializing into an already populated instance adds to its entries instead of
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MechaAttributeInfo> _attrInfos = new global::System.Collections.Generic.List<MechaAttributeInfo>();
    /// <summary>
    /// Each MechaAttributeInfo is written as its own length-delimited entry under tag 4, in list
    /// order; an empty list writes no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"attrInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MechaAttributeInfo> attrInfos
    {
      get { return _attrInfos; }
    }
  
    private int _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _starLevel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int starLevel
    {
      get { return _starLevel; }
      set { _starLevel = value; }
    }
    /// <summary>
    /// int and long varints produce identical bytes for any value that fits in an int, so a reader
    /// and writer can disagree on int versus long here without misreading small values.
    /// </summary>
    private long _crtExp;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"crtExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long crtExp
    {
      get { return _crtExp; }
      set { _crtExp = value; }
    }
    private long _fightValue;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightValue
    {
      get { return _fightValue; }
      set { _fightValue = value; }
    }
    /// <summary>
    /// The class does not tie crtHp to maxHp; any bound between the two is kept only by the code
    /// that fills them.
    /// </summary>
    private long _crtHp;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"crtHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long crtHp
    {
      get { return _crtHp; }
      set { _crtHp = value; }
    }
    private long _maxHp;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long maxHp
    {
      get { return _maxHp; }
      set { _maxHp = value; }
    }
    /// <summary>
    /// Skills follow the same append-on-read rule as attrInfos, and their order on the wire matches
    /// list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MechaSkillInfo> _skillInfos = new global::System.Collections.Generic.List<MechaSkillInfo>();
    [global::ProtoBuf.ProtoMember(11, Name=@"skillInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MechaSkillInfo> skillInfos
    {
      get { return _skillInfos; }
    }
  
    private int _bornIndex;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bornIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bornIndex
    {
      get { return _bornIndex; }
      set { _bornIndex = value; }
    }
    /// <summary>
    /// offset is a nested message; because both the initializer and the DefaultValue are
    /// default(UnityVector2), a mecha whose offset still equals that value writes nothing for tag
    /// 13.
    /// </summary>
    private UnityVector2 _offset = default(UnityVector2);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(UnityVector2))]
    public UnityVector2 offset
    {
      get { return _offset; }
      set { _offset = value; }
    }
    /// <summary>
    /// Tags jump from 13 to 15; protobuf allows gaps, but a tag added to this class must differ
    /// from every tag listed here, or a reader will decode its value into the wrong member.
    /// </summary>
    private int _damage;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private int _propType;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"propType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propType
    {
      get { return _propType; }
      set { _propType = value; }
    }
    private int _deadFrameIndex;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"deadFrameIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int deadFrameIndex
    {
      get { return _deadFrameIndex; }
      set { _deadFrameIndex = value; }
    }
    private int _reformLevel;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"reformLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reformLevel
    {
      get { return _reformLevel; }
      set { _reformLevel = value; }
    }
    /// <summary>
    /// Stores fields read from the stream whose tags match no declared member; protobuf-net writes
    /// them back out on serialization, so they survive a decode-and-encode pass through this class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The helper creates the extension store lazily and only when createIfMissing is true, so a
    /// message with no unknown fields never allocates it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Summarises the outcome of a fight: a result code, experience values for each mecha, a leader
  /// experience value, a gold count, items added to the backpack and a list of sequence numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightResult")]
  public class FightResult : global::ProtoBuf.IExtensible
  {
    public FightResult() {}
    
    /// <summary>
    /// pkRs is an int code; this class defines no meaning or range for its values.
    /// </summary>
    private int _pkRs;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkRs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pkRs
    {
      get { return _pkRs; }
      set { _pkRs = value; }
    }
    /// <summary>
    /// mechaExps models a map as a repeated list of IntLongMapEntry pairs; a list accepts several
    /// entries with the same key, so any rule about duplicate keys lives in the code that fills or
    /// reads it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntLongMapEntry> _mechaExps = new global::System.Collections.Generic.List<IntLongMapEntry>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mechaExps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntLongMapEntry> mechaExps
    {
      get { return _mechaExps; }
    }
  
    /// <summary>
    /// mechaLeaderExp is an int while crtExp on MechaInfo4Fight is a long; their varint bytes match
    /// for any value inside int range.
    /// </summary>
    private int _mechaLeaderExp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mechaLeaderExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaLeaderExp
    {
      get { return _mechaLeaderExp; }
      set { _mechaLeaderExp = value; }
    }
    private long _goldCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goldCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long goldCount
    {
      get { return _goldCount; }
      set { _goldCount = value; }
    }
    /// <summary>
    /// Added items use the same append-on-read rule as the other lists; an empty list writes
    /// nothing under tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BackPackItemInfo> _addedBackPackItems = new global::System.Collections.Generic.List<BackPackItemInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"addedBackPackItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BackPackItemInfo> addedBackPackItems
    {
      get { return _addedBackPackItems; }
    }
  
    /// <summary>
    /// Without IsPacked, each int is written with its own tag 7 header, so a list of three values
    /// produces three tagged entries rather than one packed block.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _pkSuccSeqs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"pkSuccSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> pkSuccSeqs
    {
      get { return _pkSuccSeqs; }
    }
  
    /// <summary>
    /// Same store for undeclared fields as in MechaInfo4Fight.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A status record for one fight, carrying its sequence number, a FightStatusType, a location
  /// value and a last-update time.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightTopic")]
  public class FightTopic : global::ProtoBuf.IExtensible
  {
    public FightTopic() {}
    
    private long _fightSeq;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightSeq
    {
      get { return _fightSeq; }
      set { _fightSeq = value; }
    }
    /// <summary>
    /// The field starts at IDLE, matching the DefaultValue, so a new topic reads as IDLE, an IDLE
    /// status is never written, and a reader that sees no tag 2 keeps IDLE.
    /// </summary>
    private FightStatusType _fightStatus = FightStatusType.IDLE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FightStatusType.IDLE)]
    public FightStatusType fightStatus
    {
      get { return _fightStatus; }
      set { _fightStatus = value; }
    }
    /// <summary>
    /// location has tag 4 while lastUpdatedTime, declared after it, has tag 3; protobuf-net writes
    /// members in tag order, so lastUpdatedTime comes first in the bytes.
    /// </summary>
    private long _location;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long location
    {
      get { return _location; }
      set { _location = value; }
    }
    /// <summary>
    /// The time is a plain long; this class fixes no unit or epoch, so sender and reader must agree
    /// on them.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  /// Fight record for one player: the ticket number of a fight, when it began, its type and map,
  /// and when the record was last updated.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerFightInfo")]
  public class PlayerFightInfo : global::ProtoBuf.IExtensible
  {
    public PlayerFightInfo() {}
    
    private long _pkTicketNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkTicketNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long pkTicketNo
    {
      get { return _pkTicketNo; }
      set { _pkTicketNo = value; }
    }
    private long _lastPkBeginTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastPkBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastPkBeginTime
    {
      get { return _lastPkBeginTime; }
      set { _lastPkBeginTime = value; }
    }
    /// <summary>
    /// A fightType equal to FightType.NONE is not written; when tag 3 is absent the reader leaves
    /// the field at its starting value.
    /// </summary>
    private FightType _fightType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FightType.NONE)]
    public FightType fightType
    {
      get { return _fightType; }
      set { _fightType = value; }
    }
    private int _mapId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// Tags 1 to 15 fit the field header in one byte, but tag 99 gives a header value of 99 shifted
    /// left by 3, which is 792, and that varint needs two bytes, so this field costs one extra byte
    /// each time it is written.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  /// Report for one fight: ticket, type, map, result code, sequence list, end time, remaining time,
  /// damage data and the data used to enter the fight.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommFightReport")]
  public class CommFightReport : global::ProtoBuf.IExtensible
  {
    public CommFightReport() {}
    
    /// <summary>
    /// pkTicketNo is a long at tag 1 here, in PlayerFightInfo and in FramePkStatusArray4Fight, so
    /// the same value can be copied among the three without conversion.
    /// </summary>
    private long _pkTicketNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkTicketNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long pkTicketNo
    {
      get { return _pkTicketNo; }
      set { _pkTicketNo = value; }
    }
    private FightType _fightType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FightType.NONE)]
    public FightType fightType
    {
      get { return _fightType; }
      set { _fightType = value; }
    }
    private int _mapId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// pkResult is a separate field from pkRs on FightResult; nothing in these classes maps one to
    /// the other.
    /// </summary>
    private int _pkResult;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pkResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pkResult
    {
      get { return _pkResult; }
      set { _pkResult = value; }
    }
    /// <summary>
    /// Unpacked like FightResult.pkSuccSeqs, but under tag 5, with one header per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _pkSuccSeqs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"pkSuccSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> pkSuccSeqs
    {
      get { return _pkSuccSeqs; }
    }
  
    /// <summary>
    /// pkEndTime is a long and pkRemainTime an int; the class derives neither from the other, so
    /// whoever builds the report sets both.
    /// </summary>
    private long _pkEndTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pkEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long pkEndTime
    {
      get { return _pkEndTime; }
      set { _pkEndTime = value; }
    }
    private int _pkRemainTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pkRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pkRemainTime
    {
      get { return _pkRemainTime; }
      set { _pkRemainTime = value; }
    }
    /// <summary>
    /// dpsInfo starts at its type's default, which is also its DefaultValue, so a report whose
    /// dpsInfo still has that value writes nothing for tag 8.
    /// </summary>
    private PKFight4DpsInfo _dpsInfo;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dpsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(PKFight4DpsInfo))]
    public PKFight4DpsInfo dpsInfo
    {
      get { return _dpsInfo; }
      set { _dpsInfo = value; }
    }
    /// <summary>
    /// enterFightData follows the same default rule as dpsInfo; only a value different from
    /// default(EnterFightData) is written under tag 9.
    /// </summary>
    private EnterFightData _enterFightData = default(EnterFightData);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(EnterFightData))]
    public EnterFightData enterFightData
    {
      get { return _enterFightData; }
      set { _enterFightData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Frame-by-frame status log for one fight; the ticket, type, map and session id identify the
  /// fight, and pkFrames carries one snapshot for each frame.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FramePkStatusArray4Fight")]
  public class FramePkStatusArray4Fight : global::ProtoBuf.IExtensible
  {
    public FramePkStatusArray4Fight() {}
    
    private long _pkTicketNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkTicketNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long pkTicketNo
    {
      get { return _pkTicketNo; }
      set { _pkTicketNo = value; }
    }
    private FightType _fightType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FightType.NONE)]
    public FightType fightType
    {
      get { return _fightType; }
      set { _fightType = value; }
    }
    private int _mapId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// Frames are appended in the order they are read, so list order is wire order; the class
    /// neither sorts frames by frameIndex nor rejects two frames with the same index.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FramePkStatus4Fight> _pkFrames = new global::System.Collections.Generic.List<FramePkStatus4Fight>();
    [global::ProtoBuf.ProtoMember(4, Name=@"pkFrames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FramePkStatus4Fight> pkFrames
    {
      get { return _pkFrames; }
    }
  
    /// <summary>
    /// pkSessionId is an int, unlike the long pkTicketNo, and appears in no other message in this
    /// file.
    /// </summary>
    private int _pkSessionId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pkSessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pkSessionId
    {
      get { return _pkSessionId; }
      set { _pkSessionId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One frame of the log: its index and the state of each player at that frame.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FramePkStatus4Fight")]
  public class FramePkStatus4Fight : global::ProtoBuf.IExtensible
  {
    public FramePkStatus4Fight() {}
    
    private int _frameIndex;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"frameIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int frameIndex
    {
      get { return _frameIndex; }
      set { _frameIndex = value; }
    }
    /// <summary>
    /// Players within a frame keep the order in which they were written; a player that appears
    /// twice is kept twice.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FramePlayerStatus4Fight> _pkPlayers = new global::System.Collections.Generic.List<FramePlayerStatus4Fight>();
    [global::ProtoBuf.ProtoMember(2, Name=@"pkPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FramePlayerStatus4Fight> pkPlayers
    {
      get { return _pkPlayers; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One player's state within a frame: zone and player ids, the player's hit points, and the state
  /// of each of that player's roles.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FramePlayerStatus4Fight")]
  public class FramePlayerStatus4Fight : global::ProtoBuf.IExtensible
  {
    public FramePlayerStatus4Fight() {}
    
    private int _zoneId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    private int _playerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// playerHp is stored independently of the roles' healthPoint values; the class does not
    /// compute it from pkRoles, so a sender fills both.
    /// </summary>
    private long _playerHp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerHp
    {
      get { return _playerHp; }
      set { _playerHp = value; }
    }
    private readonly global::System.Collections.Generic.List<FrameRoleStatus4Fight> _pkRoles = new global::System.Collections.Generic.List<FrameRoleStatus4Fight>();
    [global::ProtoBuf.ProtoMember(4, Name=@"pkRoles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FrameRoleStatus4Fight> pkRoles
    {
      get { return _pkRoles; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One role's state at a frame: role id, health, and position and rotation as nested messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameRoleStatus4Fight")]
  public class FrameRoleStatus4Fight : global::ProtoBuf.IExtensible
  {
    public FrameRoleStatus4Fight() {}
    
    private int _roleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private long _healthPoint;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"healthPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long healthPoint
    {
      get { return _healthPoint; }
      set { _healthPoint = value; }
    }
    /// <summary>
    /// position and rotation start at their types' defaults, which match their DefaultValue
    /// attributes, so a role still at those values writes nothing under tags 3 and 4.
    /// </summary>
    private UnityVector3 _position = default(UnityVector3);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(UnityVector3))]
    public UnityVector3 position
    {
      get { return _position; }
      set { _position = value; }
    }
    private UnityQuaternion _rotation = default(UnityQuaternion);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(UnityQuaternion))]
    public UnityQuaternion rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
