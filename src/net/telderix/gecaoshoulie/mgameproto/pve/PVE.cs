/*
 * Defines the messages that client and server exchange for single-player levels. Each class is a
 * plain property bag that protobuf-net serializes by the tag numbers in its ProtoMember
 * attributes. Requests carry little more than level ids or chapter filters, and every response can
 * echo its request under tag 199 alongside any results. Progress forms a tree: UserInfo4PVE holds
 * PVEChapterInfoArray groups, which hold PVEChapterInfo, which hold PVELevelInfo, and that level
 * type also appears in the battle-start response and in PVEPKResult. Every class keeps unknown
 * fields in its extension object, so a message that is read and written again keeps tags this code
 * does not declare.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    /// <summary>
    /// Answers a battle-start request with a level snapshot under tag 5, fight setup data from the
    /// common messages under tag 6, and the request under tag 199. Tags 1 to 4 are undeclared here.
    /// If a peer sends them, they are kept in the extension object and written back out on
    /// re-serialization rather than dropped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEBeginPkForMaplevelProtoBufResponse")]
    public class PVEBeginPkForMaplevelProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until it is assigned or decoded. protobuf-net writes nothing for a null
        /// reference member, so a response without a level snapshot is simply shorter on the wire.
        /// </summary>
        private PVELevelInfo _levelInfo;
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData;
        private PVEBeginPkForMaplevelProtoBufRequest _orgReqObj;
        /// <summary>
        /// Created lazily to hold fields whose tags this class does not declare. It is private and
        /// reached only through IExtensible, so ordinary code never touches it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Fields are identified on the wire by their tag numbers, not their property names.
        /// Renaming levelInfo is harmless, but changing 5 would make old and new peers misread each
        /// other. DataFormat.Default on a message type writes it as a length-prefixed nested
        /// message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PVELevelInfo))]
        public PVELevelInfo levelInfo
        {
            get { return _levelInfo; }
            set { _levelInfo = value; }
        }
        
        /// <summary>
        /// The nested message type lives in the common namespace, so changing its tags affects
        /// every message that embeds it, not just this response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData))]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }
        
        /// <summary>
        /// Tag 199 needs a two-byte key. The key is 199 × 8 + 2 (the length-delimited wire type) =
        /// 1594, which is above 127, so its varint takes two bytes, while tags 1 to 15 take one.
        /// When the echo is filled, the handler can read back the ids it asked about.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PVEBeginPkForMaplevelProtoBufRequest))]
        public PVEBeginPkForMaplevelProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        #region IExtensible members
        /// <summary>
        /// protobuf-net calls this while reading and writing. With createIfMissing true it creates
        /// the store on the first unknown field; with false it returns whatever already exists,
        /// possibly null. The explicit implementation keeps the method off the class's public
        /// surface.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Request to cancel stationing on one level, identified only by levelId.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVECancelStationProtoBufRequest")]
    public class PVECancelStationProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TwosComplement writes a plain varint. A levelId of 5 costs two bytes (key 0x08 plus the
        /// value), but a negative id costs ten value bytes because the int is sign-extended to 64
        /// bits.
        /// </summary>
        private int _levelId;
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Because IsRequired is false and the DefaultValue is 0, a levelId of 0 is never sent. A
        /// reader that sees no tag 1 leaves the field at 0, so "level 0" and "no level given"
        /// cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Cancel answer: a dropped pack from the backpack messages under tag 1, plus the echoed
    /// request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVECancelStationProtoBufResponse")]
    public class PVECancelStationProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only tag 1 matters for binary decoding; the Name string in the attribute serves schema
        /// tools. The property can therefore be renamed without breaking peers as long as the tag
        /// stays.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _dropedPackInfo;
        private PVECancelStationProtoBufRequest _orgReqObj;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dropedPackInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack))]
        public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack dropedPackInfo
        {
            get { return _dropedPackInfo; }
            set { _dropedPackInfo = value; }
        }
        
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PVECancelStationProtoBufRequest))]
        public PVECancelStationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Request to continue stationing on one level. It has the same shape and tag as the cancel and
    /// station-info requests, so the three can only be told apart by which message type the
    /// receiver expects.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEContinueStationProtoBufRequest")]
    public class PVEContinueStationProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private int _levelId;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Response whose only payload is the echoed request. With orgReqObj null and no extension
    /// data, it serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEContinueStationProtoBufResponse")]
    public class PVEContinueStationProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private PVEContinueStationProtoBufRequest _orgReqObj;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PVEContinueStationProtoBufRequest))]
        public PVEContinueStationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Level-list request filtered by chapter ids and chapter type. Its tags are the reverse of the
    /// chapter-list request, so bytes built for one decode wrongly as the other. For example, ids
    /// [3, 7] with type 2 read as a chapter-list request give chapterType 7 (the last tag-1 value
    /// wins) and chapterIds [2].
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEGetMapLevelListProtoBufRequest")]
    public class PVEGetMapLevelListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and exposed only through a getter, so protobuf-net adds decoded
        /// items to this same list instead of replacing it. Merging into a reused instance
        /// therefore appends to the old ids; clear the list first when reusing an instance.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _chapterIds = new System.Collections.Generic.List<int>();
        private int _chapterType;
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// With no IsPacked, each id is written unpacked with its own key, so ids [3, 7] cost two
        /// bytes each, four in total. An empty list writes nothing and reads back as empty, never
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"chapterIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> chapterIds
        {
            // Always returns the same list instance. Callers fill it with Add or AddRange, since
            // there is no setter.
            get { return _chapterIds; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chapterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chapterType
        {
            get { return _chapterType; }
            set { _chapterType = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Level-list response that declares only the echoed request. Any other data a peer includes
    /// survives only in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEGetMapLevelListProtoBufResponse")]
    public class PVEGetMapLevelListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private PVEGetMapLevelListProtoBufRequest _orgReqObj;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PVEGetMapLevelListProtoBufRequest))]
        public PVEGetMapLevelListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Chapter-list request. Here tag 1 is the chapter type and tag 2 is the id list, the opposite
    /// of the level-list request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEGetPVEChapterListProtoBufRequest")]
    public class PVEGetPVEChapterListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Although this field is declared before _chapterType, serialization follows tag order, so
        /// tag 1 is written first and declaration order has no effect on the bytes.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _chapterIds = new System.Collections.Generic.List<int>();
        private int _chapterType;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chapterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chapterType
        {
            get { return _chapterType; }
            set { _chapterType = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, Name=@"chapterIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> chapterIds
        {
            get { return _chapterIds; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Chapter-list response that declares only the echoed request under tag 199.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEGetPVEChapterListProtoBufResponse")]
    public class PVEGetPVEChapterListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private PVEGetPVEChapterListProtoBufRequest _orgReqObj;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PVEGetPVEChapterListProtoBufRequest))]
        public PVEGetPVEChapterListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Station-info request for a single level; 0 is omitted from the wire like every default int
    /// here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEGetStationInfoProtoBufRequest")]
    public class PVEGetStationInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private int _levelId;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Station-info response that declares only the echo; anything else a peer adds is kept in the
    /// extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEGetStationInfoProtoBufResponse")]
    public class PVEGetStationInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private PVEGetStationInfoProtoBufRequest _orgReqObj;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PVEGetStationInfoProtoBufRequest))]
        public PVEGetStationInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Per-player progress record: chapter groups by type, a string stamp, two long timestamps, a
    /// list of mecha ids and the last selected energy cube item. Tags run 1, 3 and 7 to 11. Data
    /// arriving under the undeclared tags 2 and 4 to 6 is kept in the extension object rather than
    /// lost.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfo4PVE")]
    public class UserInfo4PVE : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nothing here keys the entries by chapterType. Two entries with the same type both
        /// survive a round trip, and any lookup by type has to choose between them.
        /// </summary>
        private readonly System.Collections.Generic.List<PVEChapterInfoArray> _chaptersByType = new System.Collections.Generic.List<PVEChapterInfoArray>();
        private int _playerId;
        /// <summary>
        /// Starts non-null and equal to its declared default, so a new record writes no tag 3. The
        /// setter accepts null, which protobuf-net also omits.
        /// </summary>
        private string _pkCountTimeStamp = string.Empty;
        /// <summary>
        /// The long is carried exactly as written, with no unit conversion in this class; the code
        /// that reads it decides what the number counts.
        /// </summary>
        private long _lastUpdatedTime;
        /// <summary>
        /// Plain integers only. Nothing here checks that the ids exist, and duplicates are kept in
        /// order.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _mechaIds4AttackBattleArray = new System.Collections.Generic.List<int>();
        private long _lastPkBeginTime;
        /// <summary>
        /// Nested backpack item, null until it is set. When null, tag 11 is omitted and reads back
        /// as null, so callers must check before dereferencing.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo _lastSelectedEnergyCube;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pkCountTimeStamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string pkCountTimeStamp
        {
            get { return _pkCountTimeStamp; }
            set { _pkCountTimeStamp = value; }
        }
        
        /// <summary>
        /// Each chapter group is written as its own length-prefixed block under tag 7, in list
        /// order, and read back in that same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"chaptersByType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<PVEChapterInfoArray> chaptersByType
        {
            get { return _chaptersByType; }
        }
        
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mechaIds4AttackBattleArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> mechaIds4AttackBattleArray
        {
            get { return _mechaIds4AttackBattleArray; }
        }
        
        /// <summary>
        /// Another long timestamp. Like lastUpdatedTime, a value of 0 is never sent and is
        /// indistinguishable from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastPkBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastPkBeginTime
        {
            get { return _lastPkBeginTime; }
            set { _lastPkBeginTime = value; }
        }
        
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lastSelectedEnergyCube", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo))]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo lastSelectedEnergyCube
        {
            get { return _lastSelectedEnergyCube; }
            set { _lastSelectedEnergyCube = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Per-day record for one player: an int day stamp, a long counter, a long timestamp and a list
    /// of per-level entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEUserDayInfo")]
    public class PVEUserDayInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Entries are tied to levels only by their own levelId values. The list allows two entries
        /// for one level and preserves their order.
        /// </summary>
        private readonly System.Collections.Generic.List<PVELevelDayInfo> _levelDayInfo = new System.Collections.Generic.List<PVELevelDayInfo>();
        private int _playerId;
        /// <summary>
        /// A dayStamp of 0 sends no tag 2, so a reader cannot tell a zero stamp from a missing one.
        /// </summary>
        private int _dayStamp;
        /// <summary>
        /// Long varint: values up to 127 take one byte, and each further 7 bits of magnitude adds
        /// one more byte.
        /// </summary>
        private long _pveRewardTimes;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pveRewardTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long pveRewardTimes
        {
            get { return _pveRewardTimes; }
            set { _pveRewardTimes = value; }
        }
        
        /// <summary>
        /// Tags 4, 5 and 7 are undeclared in this class, so tag 6 and tag 8 sit next to each other
        /// here but not on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"levelDayInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<PVELevelDayInfo> levelDayInfo
        {
            get { return _levelDayInfo; }
        }
        
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Per-level daily counters, nested in the day record's levelDayInfo list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVELevelDayInfo")]
    public class PVELevelDayInfo : global::ProtoBuf.IExtensible
    {
        private int _levelId;
        /// <summary>
        /// This uses tag 2, while PVELevelInfo's pkCountAtToday uses tag 8. The two are separate
        /// fields, and nothing in these classes copies one into the other.
        /// </summary>
        private int _pkCountAtToday;
        /// <summary>
        /// Int counter that defaults to 0, and 0 is not written.
        /// </summary>
        private int _resetTimes;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pkCountAtToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pkCountAtToday
        {
            get { return _pkCountAtToday; }
            set { _pkCountAtToday = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int resetTimes
        {
            get { return _resetTimes; }
            set { _resetTimes = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// Groups chapters under one chapterType; UserInfo4PVE holds a list of these groups.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEChapterInfoArray")]
    public class PVEChapterInfoArray : global::ProtoBuf.IExtensible
    {
        private readonly System.Collections.Generic.List<PVEChapterInfo> _chapters = new System.Collections.Generic.List<PVEChapterInfo>();
        /// <summary>
        /// The type is stored here and again on each PVEChapterInfo and PVELevelInfo inside the
        /// group. Nothing in these classes keeps the copies equal.
        /// </summary>
        private int _chapterType;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"chapters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<PVEChapterInfo> chapters
        {
            get { return _chapters; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chapterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chapterType
        {
            get { return _chapterType; }
            set { _chapterType = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// One chapter: its levels, id, type, the starAwardSeqs list and a starCount. Tags 3 and 4 are
    /// undeclared.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEChapterInfo")]
    public class PVEChapterInfo : global::ProtoBuf.IExtensible
    {
        private readonly System.Collections.Generic.List<PVELevelInfo> _levels = new System.Collections.Generic.List<PVELevelInfo>();
        private int _chapterId;
        private int _chapterType;
        private readonly System.Collections.Generic.List<int> _starAwardSeqs = new System.Collections.Generic.List<int>();
        /// <summary>
        /// starCount is sent as its own value and is not computed from the levels. Summing pkStar
        /// over levels may give a different number, and this class does not reconcile the two.
        /// </summary>
        private int _starCount;
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Levels keep their list order through a round trip; nothing here sorts them by levelId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<PVELevelInfo> levels
        {
            get { return _levels; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chapterId
        {
            get { return _chapterId; }
            set { _chapterId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chapterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chapterType
        {
            get { return _chapterType; }
            set { _chapterType = value; }
        }
        
        /// <summary>
        /// Repeated ints are unpacked, one key per element: three entries cost at least six bytes,
        /// and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"starAwardSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> starAwardSeqs
        {
            get { return _starAwardSeqs; }
        }
        
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"starCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int starCount
        {
            get { return _starCount; }
            set { _starCount = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Snapshot of one level. It is shared by the chapter tree, the battle-start response and
    /// PVEPKResult, so any change to its tags affects all three messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVELevelInfo")]
    public class PVELevelInfo : global::ProtoBuf.IExtensible
    {
        private int _levelId;
        private int _chapterId;
        private int _chapterType;
        private int _levelType;
        /// <summary>
        /// openFlag is an int, not a bool. Its default of 0 is never written, so a state encoded as
        /// 0 is indistinguishable from an absent field.
        /// </summary>
        private int _openFlag;
        /// <summary>
        /// pkSuccSeqs also appears in PVEPKReport under tag 5 and in PVEPKResult under tag 7.
        /// Values must be copied between these classes through the properties, never as raw bytes.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _pkSuccSeqs = new System.Collections.Generic.List<int>();
        /// <summary>
        /// The star value is an int with no range check here; any int round-trips unchanged.
        /// </summary>
        private int _pkStar;
        private int _pkCountAtToday;
        /// <summary>
        /// Long time value. A level whose value is 0 sends nothing for tag 9.
        /// </summary>
        private long _firstPkSuccTimeLong;
        /// <summary>
        /// Has the same long type as PVEPKReport.pkTicketNo, so values pass between the two without
        /// conversion.
        /// </summary>
        private long _lastPkTicketNo;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chapterId
        {
            get { return _chapterId; }
            set { _chapterId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chapterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chapterType
        {
            get { return _chapterType; }
            set { _chapterType = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"levelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelType
        {
            get { return _levelType; }
            set { _levelType = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int openFlag
        {
            get { return _openFlag; }
            set { _openFlag = value; }
        }
        
        [global::ProtoBuf.ProtoMember(6, Name=@"pkSuccSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> pkSuccSeqs
        {
            get { return _pkSuccSeqs; }
        }
        
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pkStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pkStar
        {
            get { return _pkStar; }
            set { _pkStar = value; }
        }
        
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pkCountAtToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pkCountAtToday
        {
            get { return _pkCountAtToday; }
            set { _pkCountAtToday = value; }
        }
        
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"firstPkSuccTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long firstPkSuccTimeLong
        {
            get { return _firstPkSuccTimeLong; }
            set { _firstPkSuccTimeLong = value; }
        }
        
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastPkTicketNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastPkTicketNo
        {
            get { return _lastPkTicketNo; }
            set { _lastPkTicketNo = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
    /// <summary>
    /// Battle report for one level: the level id, a seqs list, a use time, a long ticket value and
    /// an int success value. Tags run 1, 5, 7, 8 and 9.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEPKReport")]
    public class PVEPKReport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The wire name is level_id here but levelId in the other messages. Tools that rely on
        /// field names see different keys, while binary decoding uses only tag 1.
        /// </summary>
        private int _level_id;
        private readonly System.Collections.Generic.List<int> _pkSuccSeqs = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Int duration; this class defines no unit or limit for it.
        /// </summary>
        private int _pkUseTime;
        private long _pkTicketNo;
        /// <summary>
        /// isSuccess is an int, not a bool, and any value is carried as given. Because 0 is the
        /// default and is omitted, a report with 0 and a report lacking the field decode the same.
        /// </summary>
        private int _isSuccess;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, Name=@"pkSuccSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> pkSuccSeqs
        {
            get { return _pkSuccSeqs; }
        }
        
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pkUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pkUseTime
        {
            get { return _pkUseTime; }
            set { _pkUseTime = value; }
        }
        
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pkTicketNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long pkTicketNo
        {
            get { return _pkTicketNo; }
            set { _pkTicketNo = value; }
        }
        
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// Result of a battle: the int pkRs, an updated level snapshot, per-mecha experience as
    /// int-to-long map entries, leader experience, gold, added backpack items, the seqs list and a
    /// separate firstRewards list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEPKResult")]
    public class PVEPKResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The map is carried as a list of entries, so duplicate keys are possible. Building a
        /// Dictionary with Add would throw on a repeated key, so conversion code must choose
        /// between overwriting and summing.
        /// </summary>
        private readonly System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _mechaExps = new System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
        private readonly System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _addedBackPackItems = new System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        private readonly System.Collections.Generic.List<int> _pkSuccSeqs = new System.Collections.Generic.List<int>();
        private int _pkRs;
        private PVELevelInfo _levelInfo;
        /// <summary>
        /// An int, while the per-mecha amounts are longs, so the leader value is capped at
        /// 2,147,483,647.
        /// </summary>
        private int _mechaLeaderExp;
        private long _goldCount;
        private readonly System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _firstRewards = new System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkRs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pkRs
        {
            get { return _pkRs; }
            set { _pkRs = value; }
        }
        
        /// <summary>
        /// Null when the peer sent no tag 2, so code that refreshes its cached level from the
        /// result must check before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PVELevelInfo))]
        public PVELevelInfo levelInfo
        {
            get { return _levelInfo; }
            set { _levelInfo = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, Name=@"mechaExps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> mechaExps
        {
            get { return _mechaExps; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mechaLeaderExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mechaLeaderExp
        {
            get { return _mechaLeaderExp; }
            set { _mechaLeaderExp = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goldCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long goldCount
        {
            get { return _goldCount; }
            set { _goldCount = value; }
        }
        
        /// <summary>
        /// Independent of firstRewards: the two lists are filled separately, and the same item may
        /// appear in both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"addedBackPackItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> addedBackPackItems
        {
            get { return _addedBackPackItems; }
        }

        [global::ProtoBuf.ProtoMember(7, Name=@"pkSuccSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> pkSuccSeqs
        {
            get { return _pkSuccSeqs; }
        }
        
        /// <summary>
        /// Tag 8 is undeclared, so the numbering jumps from 7 to 9, and a tag-8 field from a peer
        /// lands in the extension object. DataFormat is written unqualified here but resolves
        /// through the ProtoBuf using directive to the same enum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"firstRewards", DataFormat=DataFormat.Default)]
        public System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> firstRewards
        {
            get { return _firstRewards; }
        }
        #region IExtensible members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    
    /// <summary>
    /// Stationing state: the stationed level entries, the stationed mecha entries, and a long
    /// timestamp at tag 8. The attributes use shorter unqualified names through the using
    /// directives but refer to the same types.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"PveStationedLevelInfoArray")]
    public class PveStationedLevelInfoArray : global::ProtoBuf.IExtensible
    {
        private readonly System.Collections.Generic.List<PveStationedLevelInfo> _stationedLevels = new System.Collections.Generic.List<PveStationedLevelInfo>();
        private long _lastUpdatedTime;
        /// <summary>
        /// The two lists are independent. Any link between a mecha entry and a level entry lives in
        /// those element types, not in this class.
        /// </summary>
        private readonly System.Collections.Generic.List<PveStationedMechaInfo> _stationedMechas = new System.Collections.Generic.List<PveStationedMechaInfo>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, Name = @"stationedLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<PveStationedLevelInfo> stationedLevels
        {
            get { return _stationedLevels; }
        }

        [ProtoMember(2, Name = @"stationedMechas", DataFormat = DataFormat.Default)]
        public List<PveStationedMechaInfo> stationedMechas
        {
            get { return _stationedMechas; }
        }

        /// <summary>
        /// Tags 3 to 7 are undeclared, so tag 8 follows tag 2 directly on the wire.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// The same extension hook as in the other classes.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
