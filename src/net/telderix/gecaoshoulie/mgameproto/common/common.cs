/*
 * Defines protobuf-net message contracts that the game's client and server use to exchange red-dot
 * flags and shared scene data. The red-dot messages nest from broad to narrow: LeaderRedPoint
 * holds per-slot EquipRedPoint and per-star-sign ConstellationRedPoint entries, and
 * StationRedPoint holds per-level StationRedPointItem entries. Each of these leaf entries pairs
 * one int key with a list of enum flags. SceneSyncData carries one player's zone, scene, position,
 * facing and an embedded PlayerShowInfo. SceneSyncDataArray and MainCityPlayerPosition batch
 * SceneSyncData records. Every class keeps unknown wire fields in its own extension object, so
 * decoding and re-encoding preserves fields this client does not know.
 */
#pragma warning disable CS1591, CS0612
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// One red-dot entry keyed by mechaId. It carries two lists: pointType holds enum flags, and
    /// resonantSeq holds plain ints. A mecha with no flags can still be sent as a bare id, because
    /// empty lists add nothing to the encoded bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MechaRedPointItem")]
    [global::System.Serializable]
    public class MechaRedPointItem : global::ProtoBuf.IExtensible
    {
        public MechaRedPointItem() {}
        private int _mechaId;
        /// <summary>
        /// The ProtoMember tag number, not the property name, identifies the field on the wire, so
        /// renaming is harmless but renumbering breaks decoding by the peer. Because IsRequired is
        /// false and the default is 0, protobuf-net skips the field when it equals the default. A
        /// mechaId of 0 writes no bytes at all and decodes back as 0, so 0 cannot be told apart
        /// from "not sent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        /// <summary>
        /// The list is created once and only exposed through a getter. It is therefore never null,
        /// and callers fill it with Add instead of assigning it. Deserializing into an existing
        /// instance appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MechaRedPointEnum> _pointType = new global::System.Collections.Generic.List<MechaRedPointEnum>();
        [global::ProtoBuf.ProtoMember(2, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<MechaRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        /// <summary>
        /// The elements are not packed, so each int is written with its own tag 3. With
        /// TwosComplement encoding a negative value such as -1 takes ten bytes as a varint, while
        /// small positive values take one byte.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _resonantSeq = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"resonantSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> resonantSeq
        {
            get { return _resonantSeq; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Protobuf-net calls this to store or fetch fields whose tags this class does not declare.
        /// When createIfMissing is true, the helper allocates the extension object on first use and
        /// keeps it in the ref field. Otherwise it returns whatever is already stored, which may be
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A per-slot red-dot entry with the same id-plus-flag-list shape as MechaRedPointItem.
    /// LeaderRedPoint collects these under its tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EquipRedPoint")]
    [global::System.Serializable]
    public class EquipRedPoint : global::ProtoBuf.IExtensible
    {
        public EquipRedPoint() {}
        private int _slotSeq;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int slotSeq
        {
            get { return _slotSeq; }
            set { _slotSeq = value; }
        }
        /// <summary>
        /// Enum flags are written as varints of their numeric values. Changing an enum member's
        /// number changes what the peer reads, even if the member name stays the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EquipRedPointEnum> _pointType = new global::System.Collections.Generic.List<EquipRedPointEnum>();
        [global::ProtoBuf.ProtoMember(2, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<EquipRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups the red-dot data under one message. It holds equipment slots (tag 1), star-sign
    /// entries (tag 2), a single rank value (tag 3) and a list of title ints (tag 4). The two
    /// message lists encode each element as its own length-prefixed submessage.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LeaderRedPoint")]
    [global::System.Serializable]
    public class LeaderRedPoint : global::ProtoBuf.IExtensible
    {
        public LeaderRedPoint() {}
        private readonly global::System.Collections.Generic.List<EquipRedPoint> _equipRedPoint = new global::System.Collections.Generic.List<EquipRedPoint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"equipRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EquipRedPoint> equipRedPoint
        {
            get { return _equipRedPoint; }
        }

        private readonly global::System.Collections.Generic.List<ConstellationRedPoint> _constellation = new global::System.Collections.Generic.List<ConstellationRedPoint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"constellation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ConstellationRedPoint> constellation
        {
            get { return _constellation; }
        }

        private int _rank;
        /// <summary>
        /// Only one value is kept. If tag 3 arrives more than once, the last occurrence wins, as
        /// usual for singular protobuf fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Decoded elements are appended in wire order. Duplicate values are kept rather than
        /// merged.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _title = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> title
        {
            get { return _title; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A per-star-sign entry keyed by constellationId. A zero id is omitted on the wire and reads
    /// back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ConstellationRedPoint")]
    [global::System.Serializable]
    public class ConstellationRedPoint : global::ProtoBuf.IExtensible
    {
        public ConstellationRedPoint() {}
        private int _constellationId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"constellationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int constellationId
        {
            get { return _constellationId; }
            set { _constellationId = value; }
        }
        private readonly global::System.Collections.Generic.List<ConstellationRedPointEnum> _pointType = new global::System.Collections.Generic.List<ConstellationRedPointEnum>();
        [global::ProtoBuf.ProtoMember(2, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ConstellationRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message and the other single-list red-dot messages below all carry their flags at tag
    /// 1. When the list is empty, the message encodes to zero bytes, and decoding those zero bytes
    /// yields an instance with an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RewardSystemRedPoint")]
    [global::System.Serializable]
    public class RewardSystemRedPoint : global::ProtoBuf.IExtensible
    {
        public RewardSystemRedPoint() {}
        private readonly global::System.Collections.Generic.List<RewardSystemRedPointEnum> _pointType = new global::System.Collections.Generic.List<RewardSystemRedPointEnum>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<RewardSystemRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"ActivitiesRedPoint")]
    [global::System.Serializable]
    public class ActivitiesRedPoint : global::ProtoBuf.IExtensible
    {
        public ActivitiesRedPoint() {}
        private readonly global::System.Collections.Generic.List<ActivitiesRedPointEnum> _pointType = new global::System.Collections.Generic.List<ActivitiesRedPointEnum>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ActivitiesRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds bare int sequence values rather than enum flags. Its elements are unpacked varints, so
    /// an encoder must repeat tag 1 for each value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityRedPoint")]
    [global::System.Serializable]
    public class ActivityRedPoint : global::ProtoBuf.IExtensible
    {
        public ActivityRedPoint() {}
        private readonly global::System.Collections.Generic.List<int> _activitySeq = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> activitySeq
        {
            get { return _activitySeq; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A wrapper whose only content is the list of per-level entries. Each element encodes as a
    /// nested message under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StationRedPoint")]
    [global::System.Serializable]
    public class StationRedPoint : global::ProtoBuf.IExtensible
    {
        public StationRedPoint() {}
        private readonly global::System.Collections.Generic.List<StationRedPointItem> _stationRedPointItem = new global::System.Collections.Generic.List<StationRedPointItem>();
        [global::ProtoBuf.ProtoMember(1, Name=@"stationRedPointItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StationRedPointItem> stationRedPointItem
        {
            get { return _stationRedPointItem; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A per-level entry that pairs levelId with enum flags, using the same layout as
    /// EquipRedPoint.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StationRedPointItem")]
    [global::System.Serializable]
    public class StationRedPointItem : global::ProtoBuf.IExtensible
    {
        public StationRedPointItem() {}
        private int _levelId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        private readonly global::System.Collections.Generic.List<StationRedPointEnum> _pointType = new global::System.Collections.Generic.List<StationRedPointEnum>();
        [global::ProtoBuf.ProtoMember(2, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<StationRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ArmyGroupRedPoint")]
    [global::System.Serializable]
    public class ArmyGroupRedPoint : global::ProtoBuf.IExtensible
    {
        public ArmyGroupRedPoint() { }
        private readonly global::System.Collections.Generic.List<ArmyGroupRedPointEnum> _pointType = new global::System.Collections.Generic.List<ArmyGroupRedPointEnum>();
        /// <summary>
        /// This list is read from and written to wire tag 3, and tags 1 and 2 are not declared in
        /// this class. A peer must send the flags under tag 3; anything it sends under tags 1 or 2
        /// ends up in the extension object instead of this list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ArmyGroupRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"RecruitRedPoint")]
    [global::System.Serializable]
    public class RecruitRedPoint : global::ProtoBuf.IExtensible
    {
        public RecruitRedPoint() {}
        private readonly global::System.Collections.Generic.List<RecruitRedPointEnum> _pointType = new global::System.Collections.Generic.List<RecruitRedPointEnum>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<RecruitRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"ForgeRedPoint")]
    [global::System.Serializable]
    public class ForgeRedPoint : global::ProtoBuf.IExtensible
    {
        public ForgeRedPoint() {}
        private readonly global::System.Collections.Generic.List<ForgeRedPointEnum> _pointType = new global::System.Collections.Generic.List<ForgeRedPointEnum>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ForgeRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"ArenaRedPoint")]
    [global::System.Serializable]
    public class ArenaRedPoint : global::ProtoBuf.IExtensible
    {
        public ArenaRedPoint() {}
        private readonly global::System.Collections.Generic.List<ArenaRedPointEnum> _pointType = new global::System.Collections.Generic.List<ArenaRedPointEnum>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ArenaRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"StarCraftRedPoint")]
    [global::System.Serializable]
    public class StarCraftRedPoint : global::ProtoBuf.IExtensible
    {
        public StarCraftRedPoint() {}
        private readonly global::System.Collections.Generic.List<StarCraftRedPointEnum> _pointType = new global::System.Collections.Generic.List<StarCraftRedPointEnum>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<StarCraftRedPointEnum> pointType
        {
            get { return _pointType; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds plain ints in raidUnionId at tag 1. The order in which they are added is the order in
    /// which they are encoded.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TeamRedPoint")]
    [global::System.Serializable]
    public class TeamRedPoint : global::ProtoBuf.IExtensible
    {
        public TeamRedPoint() {}
        private readonly global::System.Collections.Generic.List<int> _raidUnionId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"raidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> raidUnionId
        {
            get { return _raidUnionId; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A batch of SceneSyncData records. Each record is written as a separate length-prefixed
    /// submessage under tag 1, so the records can be decoded in sequence.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SceneSyncDataArray")]
    [global::System.Serializable]
    public class SceneSyncDataArray : global::ProtoBuf.IExtensible
    {
        public SceneSyncDataArray() {}
        private readonly global::System.Collections.Generic.List<SceneSyncData> _sceneSyncDatas = new global::System.Collections.Generic.List<SceneSyncData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"sceneSyncDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SceneSyncData> sceneSyncDatas
        {
            get { return _sceneSyncDatas; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Describes one player's state in a scene. Scalar fields set to their defaults are dropped
    /// from the encoded bytes. Reference fields left null are also dropped, and a receiver sees
    /// them as null.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SceneSyncData")]
    [global::System.Serializable]
    public class SceneSyncData : global::ProtoBuf.IExtensible
    {
        public SceneSyncData() {}
        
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

        private SceneType _sceneType;
        /// <summary>
        /// The default is the enum member DEFAULT_SCENE_TYPE rather than the literal 0.
        /// Protobuf-net compares against this member to decide whether to skip writing the field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sceneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SceneType.DEFAULT_SCENE_TYPE)]
        public SceneType sceneType
        {
            get { return _sceneType; }
            set { _sceneType = value; }
        }

        private SceneSyncDataType _sceneSyncDataType;
        /// <summary>
        /// No member in this class uses tag 4. If a field arrives with tag 4, it is kept in the
        /// extension object rather than bound to a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sceneSyncDataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SceneSyncDataType.UNKNOW_SCENE_SYNC_TYPE)]
        public SceneSyncDataType sceneSyncDataType
        {
            get { return _sceneSyncDataType; }
            set { _sceneSyncDataType = value; }
        }
        
        /// <summary>
        /// A nested UnityVector3 message that starts as null. When it is left unset, nothing is
        /// written, and the decoded object's position stays null, so readers must check for null
        /// before reading coordinates.
        /// </summary>
        private UnityVector3 _position = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnityVector3 position
        {
            get { return _position; }
            set { _position = value; }
        }
        
        /// <summary>
        /// Handled exactly like position: it is optional, written only when non-null, and decoded
        /// as null when absent.
        /// </summary>
        private UnityVector3 _forward = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"forward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnityVector3 forward
        {
            get { return _forward; }
            set { _forward = value; }
        }
        
        private int _sceneId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        
        /// <summary>
        /// The player's display details travel inside each sync record. They are omitted entirely
        /// when null.
        /// </summary>
        private PlayerShowInfo _playerShowInfo = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"playerShowInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerShowInfo playerShowInfo
        {
            get { return _playerShowInfo; }
            set { _playerShowInfo = value; }
        }

        private long _dataIndex;
        /// <summary>
        /// A 64-bit varint. Values that fit in 7 bits take one byte, and the field is skipped when
        /// it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dataIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long dataIndex
        {
            get { return _dataIndex; }
            set { _dataIndex = value; }
        }

       
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A player's display details. The strings default to string.Empty and the ints to 0, and all
    /// of them are omitted on the wire while they hold those defaults.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PlayerShowInfo")]
    [global::System.Serializable]
    public class PlayerShowInfo : global::ProtoBuf.IExtensible
    {
        public PlayerShowInfo() {}
        
        /// <summary>
        /// Because the field starts as string.Empty and the DefaultValue is "", an empty name
        /// writes no bytes. A decoded object with no tag 1 therefore has an empty nickName, not a
        /// null one.
        /// </summary>
        private string _nickName = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickName
        {
            get { return _nickName; }
            set { _nickName = value; }
        }

        private int _vipLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        
        private int _titleId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }
        
        private int _rankLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rankLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankLevel
        {
            get { return _rankLevel; }
            set { _rankLevel = value; }
        }
        
        private string _groupName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"groupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        private int _groupDuty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"groupDuty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupDuty
        {
            get { return _groupDuty; }
            set { _groupDuty = value; }
        }
        
        private int _mechaId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        
        private int _playerLevel;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }

        private int _reformLevel;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reformLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reformLevel
        {
            get { return _reformLevel; }
            set { _reformLevel = value; }
        }

        /// <summary>
        /// Handled the same way as nickName and groupName: the string is UTF-8 length-prefixed when
        /// present, and absent or empty names decode as string.Empty.
        /// </summary>
        private string _zoneName = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"zoneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string zoneName
        {
            get { return _zoneName; }
            set { _zoneName = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// A list of SceneSyncData records plus one long timestamp. The list is at tag 1 and the
    /// timestamp at tag 99, so the tags in between are free for new fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MainCityPlayerPosition")]
    [global::System.Serializable]
    public class MainCityPlayerPosition : global::ProtoBuf.IExtensible
    {
        public MainCityPlayerPosition() {}
        private readonly global::System.Collections.Generic.List<SceneSyncData> _playerPositionData = new global::System.Collections.Generic.List<SceneSyncData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"playerPositionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SceneSyncData> playerPositionData
        {
            get { return _playerPositionData; }
        }

        /// <summary>
        /// A tag above 15 needs two bytes for its key, so tag 99 costs one more byte than a low
        /// tag, but only when the value is non-zero.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// [default = 0]
        /// </summary>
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
    
}

#pragma warning restore CS1591, CS0612
