/*
 * Describes what a client needs to start a fight, as protobuf-net messages. EnterFightData is the
 * root: it holds map and timing ints, a list of PlayerFightEntity participants, star data, and a
 * list of FightBatchData, each containing FightDropData entries with a single int.
 * PlayerFightEntity carries identity ints, display strings, mecha and buff lists, and its own list
 * of RobotInfo. Every member is optional: scalars default to 0 or an empty string and are then
 * omitted on write, nested messages default to null, and lists are created with their owner. Wire
 * field numbers, not declaration order, fix the format.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="EnterFightData")]
  [Serializable]
  public class EnterFightData : IExtensible
  {
    /// <summary>
    /// Carried as field 16, the highest number in this message. As a long varint, it holds values
    /// beyond the int range.
    /// </summary>
    private long _battleId;
    private int _mapId;
    /// <summary>
    /// Nested message at field 15; it stays null until assigned or read.
    /// </summary>
    private TresGoblinmap4Proto _mapTable;
    private int _fightTime;
    private int _genMonsterFromMap;
    private int _recoveryId;
    /// <summary>
    /// A long at field 9; zero is omitted, so a ticket number of 0 is indistinguishable from none.
    /// </summary>
    private long _pkTicketNo;
    private int _bufferedElementType;
    private int _bufferValueOfElement;
    private IExtension extensionObject;
    /// <summary>
    /// All lists here are readonly and never null. With no setters, protobuf-net appends decoded
    /// items, so reading into an instance that already holds data extends the lists rather than
    /// replacing them.
    /// </summary>
    private readonly List<PlayerFightEntity> _players = new List<PlayerFightEntity>();
    private readonly List<IntIntMapEntry> _starConditions = new List<IntIntMapEntry>();
    private readonly List<FightBatchData> _fightBatchData = new List<FightBatchData>();
    /// <summary>
    /// The repeated ints are written unpacked, one tag per element, because no IsPacked option is
    /// set on them.
    /// </summary>
    private readonly List<int> _starRequest = new List<int>();
    private readonly List<int> _oldStar = new List<int>();
    
    public EnterFightData() {}
      
    /// <summary>
    /// Field 1. A map id of 0 is the default, is not written, and reads back the same as an absent
    /// value.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="mapId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    
    /// <summary>
    /// Placed in the source beside mapId but numbered 15. Moving members around changes nothing on
    /// the wire, while renumbering breaks every peer still using the old numbers.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name="mapTable", DataFormat = DataFormat.Default)]
    [DefaultValue(default(TresGoblinmap4Proto))] 
    public TresGoblinmap4Proto mapTable
    {
      get { return _mapTable; }
      set { _mapTable = value; }
    }
    
    /// <summary>
    /// Field 2. Numbers in this message skip 3 and 14; data a sender writes under them lands in the
    /// extension object rather than any property.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="fightTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int fightTime
    {
      get { return _fightTime; }
      set { _fightTime = value; }
    }
    
    /// <summary>
    /// An int, not a bool, so values other than 0 and 1 pass through untouched.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name="genMonsterFromMap", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int genMonsterFromMap
    {
      get { return _genMonsterFromMap; }
      set { _genMonsterFromMap = value; }
    }
    
    /// <summary>
    /// Entry order is preserved on the wire, so list positions match between sender and receiver.
    /// </summary>
    [ProtoMember(5, Name="players", DataFormat = DataFormat.Default)]
    public List<PlayerFightEntity> players
    {
      get { return _players; }
    }
    
    /// <summary>
    /// A map sent as IntIntMapEntry pairs. Duplicate keys are not merged, and finding a key means
    /// scanning the list.
    /// </summary>
    [ProtoMember(6, Name="starConditions", DataFormat = DataFormat.Default)]
    public List<IntIntMapEntry> starConditions
    {
      get { return _starConditions; }
    }
    
    /// <summary>
    /// Field 7; zero means unset and is not written.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name="recoveryId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int recoveryId
    {
      get { return _recoveryId; }
      set { _recoveryId = value; }
    }
    
    /// <summary>
    /// Each FightBatchData is written as its own nested element. An empty batch still appears as a
    /// zero-length entry, so the count of batches survives.
    /// </summary>
    [ProtoMember(8, Name="fightBatchData", DataFormat = DataFormat.Default)]
    public List<FightBatchData> fightBatchData
    {
      get { return _fightBatchData; }
    }
    
    [ProtoMember(9, IsRequired = false, Name="pkTicketNo", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))] 
    public long pkTicketNo
    {
      get { return _pkTicketNo; }
      set { _pkTicketNo = value; }
    }
    
    /// <summary>
    /// Plain ints at field 10, one tag per value. An empty list sends nothing.
    /// </summary>
    [ProtoMember(10, Name="starRequest", DataFormat = DataFormat.TwosComplement)]
    public List<int> starRequest
    {
      get { return _starRequest; }
    }
    
    /// <summary>
    /// This and bufferValueOfElement are separate ints at fields 11 and 12. Nothing here ties them
    /// together, so either can arrive without the other.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name="bufferedElementType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int bufferedElementType
    {
      get { return _bufferedElementType; }
      set { _bufferedElementType = value; }
    }
    
    [ProtoMember(12, IsRequired = false, Name="bufferValueOfElement", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int bufferValueOfElement
    {
      get { return _bufferValueOfElement; }
      set { _bufferValueOfElement = value; }
    }
    
    /// <summary>
    /// Written like starRequest. The two lists have no shared length rule in this class.
    /// </summary>
    [ProtoMember(13, Name="oldStar", DataFormat = DataFormat.TwosComplement)]
    public List<int> oldStar
    {
      get { return _oldStar; }
    }
    [ProtoMember(16, IsRequired = false, Name="battleId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))] 
    public long battleId
    {
      get { return _battleId; }
      set { _battleId = value; }
    }
  
    /// <summary>
    /// Explicit interface member protobuf-net uses to keep unknown fields. The holder is created
    /// only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// A batch holding one repeated field of FightDropData at number 1. It has no scalars of its
    /// own.
    /// </summary>
    [ProtoContract(Name="FightBatchData")]
  [Serializable]
  public class FightBatchData : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<FightDropData> _fightDropData = new List<FightDropData>();
    
    public FightBatchData() {}
      
    [ProtoMember(1, Name="fightDropData", DataFormat = DataFormat.Default)]
    public List<FightDropData> fightDropData
    {
      get { return _fightDropData; }
    }
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Holds a single int, bottle, at field 1. A zero value writes nothing, leaving an empty nested
    /// message in the parent list.
    /// </summary>
    [ProtoContract(Name="FightDropData")]
  [Serializable]
  public class FightDropData : IExtensible
  {
    private int _bottle;
    private IExtension extensionObject;
    
    public FightDropData() {}
      
    [ProtoMember(1, IsRequired = false, Name="bottle", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int bottle
    {
      get { return _bottle; }
      set { _bottle = value; }
    }
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// One fight participant. Its numbering skips 5, 12 and 14, and 18 and 19 are declared before
    /// 15 to 17; only the numbers matter on the wire.
    /// </summary>
    [ProtoContract(Name="PlayerFightEntity")]
  [Serializable]
  public class PlayerFightEntity : IExtensible
  {
    
    private int _zoneId;
    private int _playerId;
    /// <summary>
    /// These strings start as string.Empty to match DefaultValue(""). An empty value is not
    /// written, and an absent field reads back as empty, not null.
    /// </summary>
    private string _nickName = string.Empty;
    private string _validateCode = string.Empty;
    private readonly List<MechaInfo4Fight> _mecha4Fights = new List<MechaInfo4Fight>();
    private int _ally;
    private int _level;
    private readonly List<MechaAttributeInfo> _buffAdd = new List<MechaAttributeInfo>();
    /// <summary>
    /// Written as a nested message at field 10 whenever it differs from default(UnityVector3).
    /// </summary>
    private UnityVector3 _bornPosOffset;
    private int _isRobot;
    private int _fellowPlayRank;
    private string _legionName = string.Empty;
    private int _legionRole;
    private int _title;
    private int _fellowModelId;
    private int _fellowVipLevel;
    /// <summary>
    /// The only FixedSize member here: written as a 4-byte float at field 20. The 0 default is
    /// skipped.
    /// </summary>
    private float _nengliangzhi;
    private readonly List<int> _assistantSkillId = new List<int>();
    private readonly List<int> _assistantPassiveSkillId = new List<int>();
    private readonly List<net.telderix.gecaoshoulie.mgameproto.robot.RobotInfo> _robot = new List<net.telderix.gecaoshoulie.mgameproto.robot.RobotInfo>();
    private IExtension extensionObject;
    
    public PlayerFightEntity() {}
      
    /// <summary>
    /// zoneId and playerId are separate ints at fields 1 and 2, and this class never combines them.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="zoneId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    
    [ProtoMember(2, IsRequired = false, Name="playerId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    
    [ProtoMember(3, IsRequired = false, Name="nickName", DataFormat = DataFormat.Default)]
    [DefaultValue("")] 
    public string nickName
    {
      get { return _nickName; }
      set { _nickName = value; }
    }

    [ProtoMember(4, IsRequired = false, Name="validateCode", DataFormat = DataFormat.Default)]
    [DefaultValue("")] 
    public string validateCode
    {
      get { return _validateCode; }
      set { _validateCode = value; }
    }
    
    /// <summary>
    /// Field 6, a repeated nested message. Entries keep their order and the list is never null.
    /// </summary>
    [ProtoMember(6, Name="mecha4Fights", DataFormat = DataFormat.Default)]
    public List<MechaInfo4Fight> mecha4Fights
    {
      get { return _mecha4Fights; }
    }
    
    [ProtoMember(7, IsRequired = false, Name="ally", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int ally
    {
      get { return _ally; }
      set { _ally = value; }
    }
    
    [ProtoMember(8, IsRequired = false, Name="level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    /// <summary>
    /// Field 9, a list of MechaAttributeInfo messages, appended to in place when read.
    /// </summary>
    [ProtoMember(9, Name="buffAdd", DataFormat = DataFormat.Default)]
    public List<MechaAttributeInfo> buffAdd
    {
      get { return _buffAdd; }
    }

    [ProtoMember(10, IsRequired = false, Name="bornPosOffset", DataFormat = DataFormat.Default)]
    [DefaultValue(default(UnityVector3))] 
    public UnityVector3 bornPosOffset
    {
      get { return _bornPosOffset; }
      set { _bornPosOffset = value; }
    }
    
    /// <summary>
    /// An int flag rather than a bool; the value is passed through as sent.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name="isRobot", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int isRobot
    {
      get { return _isRobot; }
      set { _isRobot = value; }
    }
    
    [ProtoMember(13, IsRequired = false, Name="fellowPlayRank", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int fellowPlayRank
    {
      get { return _fellowPlayRank; }
      set { _fellowPlayRank = value; }
    }

    /// <summary>
    /// Declared before legionName but numbered 18; field numbers, not position, set the wire
    /// layout.
    /// </summary>
    [ProtoMember(18, IsRequired = false, Name="fellowModelId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int fellowModelId
    {
      get { return _fellowModelId; }
      set { _fellowModelId = value; }
    }
    
    [ProtoMember(19, IsRequired = false, Name="fellowVipLevel", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int fellowVipLevel
    {
      get { return _fellowVipLevel; }
      set { _fellowVipLevel = value; }
    }
    
    [ProtoMember(15, IsRequired = false, Name="legionName", DataFormat = DataFormat.Default)]
    [DefaultValue("")] 
    public string legionName
    {
      get { return _legionName; }
      set { _legionName = value; }
    }
    
    [ProtoMember(16, IsRequired = false, Name="legionRole", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int legionRole
    {
      get { return _legionRole; }
      set { _legionRole = value; }
    }
    
    [ProtoMember(17, IsRequired = false, Name="title", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))] 
    public int title
    {
      get { return _title; }
      set { _title = value; }
    }
    
    [ProtoMember(20, IsRequired = false, Name="nengliangzhi", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(default(float))] 
    public float nengliangzhi
    {
      get { return _nengliangzhi; }
      set { _nengliangzhi = value; }
    }
    /// <summary>
    /// Both skill-id lists are repeated ints written unpacked, one tag per id, and duplicates are
    /// kept.
    /// </summary>
    [ProtoMember(21, Name="assistantSkillId", DataFormat = DataFormat.TwosComplement)]
    public List<int> assistantSkillId
    {
      get { return _assistantSkillId; }
    }
    
    [ProtoMember(22, Name="assistantPassiveSkillId", DataFormat = DataFormat.TwosComplement)]
    public List<int> assistantPassiveSkillId
    {
      get { return _assistantPassiveSkillId; }
    }
    
    /// <summary>
    /// Holds full RobotInfo messages at field 23, the same type the robot-info change notification
    /// sends.
    /// </summary>
    [ProtoMember(23, Name="robot", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.robot.RobotInfo> robot
    {
      get { return _robot; }
    }
  
    /// <summary>
    /// Stores unrecognized fields so a participant read and written again keeps them.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
