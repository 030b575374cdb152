/*
 * Defines protobuf-net message contracts for the capture and plunder mode: request classes with no
 * fields, response classes that wrap result records, and the records themselves. Responses nest
 * records by reference. The main-info response holds a StarCraftMyInfo, whose lists hold
 * StarCraftPlayerEntity and StarCraftFightLogEntity items, and most responses echo their request
 * under tag 199. Every class implements IExtensible through a lazily created extension object, so
 * fields with unrecognised tags read from the wire are kept and written back when the object is
 * serialized again. Collection properties are getter-only over readonly lists that start empty, so
 * they are never null and reading appends into them. Tag numbers and data formats, not property
 * names, decide how bytes map to members, so changing either breaks agreement with the peer's
 * schema.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    /// <summary>
    /// Response to StarCraftGatherResourceProtoBufRequest. It pairs one
    /// StarCraftResourceNode4Client record with two integer values and the echoed request.
    /// Reference members start null and integers start at zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGatherResourceProtoBufResponse")]
    public class StarCraftGatherResourceProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Holds a single node record, while the main-info response carries a list of the same
        /// type. It is null until assigned, so readers test it before touching its fields.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"node4Client", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftResourceNode4Client node4Client
        {
            get { return _node4Client; }
            set { _node4Client = value; }
        }
        private net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client _node4Client;

        /// <summary>
        /// Plain int whose DefaultValue is zero, matching a fresh instance, so a reader sees 0 both
        /// before assignment and after assigning zero.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"getRutilatedQuartz", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int getRutilatedQuartz
        {
            get { return _getRutilatedQuartz; }
            set { _getRutilatedQuartz = value; }
        }
        private int _getRutilatedQuartz;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private int _rate;

        /// <summary>
        /// Tag 199 lies far above the low tags. Its key (199 &lt;&lt; 3 | 2 = 1594) needs a
        /// two-byte varint, while tags 1 to 15 fit in one byte. The type is the matching request
        /// class, so the response object carries the request it answers, and it stays null when the
        /// peer leaves it out.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftGatherResourceProtoBufRequest))]
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftGatherResourceProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private StarCraftGatherResourceProtoBufRequest _orgReqObj;

        /// <summary>
        /// Store for unrecognised fields required by IExtensible. It stays null until protobuf-net
        /// asks for it with createIfMissing set, which happens when it meets an unknown tag while
        /// reading.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation that hands the field to Extensible.GetExtensionObject
        /// by ref. The library can then create and assign the store on demand, so the field is only
        /// ever filled through this call.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with no fields of its own. Serializing a fresh instance gives an empty message body,
    /// so the request is told apart only by which class is sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetDefenceMechaIdsProtoBufRequest")]
    public class StarCraftGetDefenceMechaIdsProtoBufRequest : global::ProtoBuf.IExtensible
    {
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Besides the extension store, its only member is the echoed request under tag 199.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetDefenceMechaIdsProtoBufResponse")]
    public class StarCraftGetDefenceMechaIdsProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null unless the peer echoes the request. Because protobuf-net writes a null member as
        /// absent, leaving it unset adds no bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftGetDefenceMechaIdsProtoBufRequest))]
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftGetDefenceMechaIdsProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private StarCraftGetDefenceMechaIdsProtoBufRequest _orgReqObj;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless request in the same pattern as the other requests: a fresh instance serializes to
    /// an empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetFightLogListProtoBufRequest")]
    public class StarCraftGetFightLogListProtoBufRequest : global::ProtoBuf.IExtensible
    {
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response whose only member is the echoed fight-log request. It has the same tag 199 and
    /// null-when-absent behaviour as the other responses.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetFightLogListProtoBufResponse")]
    public class StarCraftGetFightLogListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftGetFightLogListProtoBufRequest))]
        public StarCraftGetFightLogListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private StarCraftGetFightLogListProtoBufRequest _orgReqObj;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless request that the main-info response echoes back under tag 199.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetMainInfoProtoBufRequest")]
    public class StarCraftGetMainInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Gathers the main-screen state: the player's StarCraftMyInfo under tag 2, daily counters
    /// under tag 3, a node list under tag 4, an int counter and the echoed request. Reference
    /// members start null and the node list starts empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetMainInfoProtoBufResponse")]
    public class StarCraftGetMainInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Nested message written length-delimited under tag 2. It is null if the peer omits it, so
        /// code that reads its lists checks it first.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftMyInfo))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"myInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftMyInfo myInfo
        {
            get { return _myInfo; }
            set { _myInfo = value; }
        }
        private StarCraftMyInfo _myInfo;

        /// <summary>
        /// Daily record under tag 3, handled like myInfo: it is length-delimited on the wire and
        /// null when absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftMyDailyInfo))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"myDailyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftMyDailyInfo myDailyInfo
        {
            get { return _myDailyInfo; }
            set { _myDailyInfo = value; }
        }
        private StarCraftMyDailyInfo _myDailyInfo;
       

        /// <summary>
        /// Repeated field without IsRequired or DefaultValue. An empty list writes nothing, and
        /// reading appends one element per occurrence of tag 4. Deserializing twice into the same
        /// instance therefore holds both batches, e.g. 3 nodes then 3 more gives 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"node4Client", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StarCraftResourceNode4Client> node4Client
        {
            get { return _node4Client; }
        }
        /// <summary>
        /// Readonly and created up front, so the getter never returns null. A caller empties it
        /// with Clear rather than by replacing it, since there is no setter.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client> _node4Client = new List<net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client>();

        /// <summary>
        /// Int counter that starts at zero like the other scalar members.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"leftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTimes
        {
            get { return _leftTimes; }
            set { _leftTimes = value; }
        }
        private int _leftTimes;

        /// <summary>
        /// Echo of the main-info request. Its two-byte key and null default are as described for
        /// the gather response.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftGetMainInfoProtoBufRequest))]
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftGetMainInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private StarCraftGetMainInfoProtoBufRequest _orgReqObj;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Fieldless request for the enemy list. The response echoes it under tag 199.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetMyEnemiesListProtoBufRequest")]
    public class StarCraftGetMyEnemiesListProtoBufRequest : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response whose only member is the echoed enemy-list request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetMyEnemiesListProtoBufResponse")]
    public class StarCraftGetMyEnemiesListProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null unless the peer sends the request back. No other member of this class carries data.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftGetMyEnemiesListProtoBufRequest))]
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftGetMyEnemiesListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private StarCraftGetMyEnemiesListProtoBufRequest _orgReqObj;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Fieldless request for the stronghold list, echoed by the response under tag 199.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetStrongHoldListProtoBufRequest")]
    public class StarCraftGetStrongHoldListProtoBufRequest : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The only response here with an error record: a CommErrorInfo under tag 1 alongside the
    /// echoed request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGetStrongHoldListProtoBufResponse")]
    public class StarCraftGetStrongHoldListProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Error record from the common namespace under tag 1, whose key fits in one byte. It is
        /// null when the field is not on the wire, so readers test it before reading its contents.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;

        /// <summary>
        /// Echo of the stronghold request under tag 199, null when absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftGetStrongHoldListProtoBufRequest))]
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftGetStrongHoldListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private StarCraftGetStrongHoldListProtoBufRequest _orgReqObj;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Node record keyed by a long nodeId. It has three long time values, three
    /// StarCraftPlayerEntity references and a lastUpdatedTime under tag 99.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftGlobalNode")]
    public class StarCraftGlobalNode : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Long rather than int, so ids beyond 2,147,483,647 fit. It starts at zero like the other
        /// scalar members.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nodeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nodeId
        {
            get { return _nodeId; }
            set { _nodeId = value; }
        }
        private long _nodeId;

        /// <summary>
        /// Long value that starts at zero. Zero is also its DefaultValue, so an unset value and an
        /// explicit zero look the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastCollectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastCollectTime
        {
            get { return _lastCollectTime; }
            set { _lastCollectTime = value; }
        }
        private long _lastCollectTime;

        /// <summary>
        /// Another long value defaulting to zero, stored independently of lastCollectTime; nothing
        /// here orders the two.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"captureTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long captureTime
        {
            get { return _captureTime; }
            set { _captureTime = value; }
        }
        private long _captureTime;

        /// <summary>
        /// The three player references may point at one StarCraftPlayerEntity instance in memory.
        /// protobuf-net writes each as its own nested copy without reference tracking, so after a
        /// round trip they are separate objects.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftPlayerEntity))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"p1e", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftPlayerEntity p1e
        {
            get { return _p1e; }
            set { _p1e = value; }
        }
        private StarCraftPlayerEntity _p1e;
     
        /// <summary>
        /// Second player reference, null until set. It has the same copy-on-serialize behaviour as
        /// p1e.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftPlayerEntity))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"p2e", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftPlayerEntity p2e
        {
            get { return _p2e; }
            set { _p2e = value; }
        }
        private StarCraftPlayerEntity _p2e;

        /// <summary>
        /// Third player reference, null until set.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftPlayerEntity))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"oe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftPlayerEntity oe
        {
            get { return _oe; }
            set { _oe = value; }
        }
        private StarCraftPlayerEntity _oe;

        /// <summary>
        /// Tag 99 is shared by every record here that has lastUpdatedTime. It is written as a plain
        /// varint, so a positive value such as 1,000,000 takes three bytes and any negative value
        /// ten. The key 99 &lt;&lt; 3 | 0 = 792 needs two bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private long _lastUpdatedTime;

        /// <summary>
        /// Extension store with the same lazy creation as in every other class here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Player snapshot reused by StarCraftGlobalNode, the StarCraftMyInfo lists,
    /// StarCraftFightLogEntity and StarCraftResourceNode4Client. It mixes identity values (zone,
    /// player, names), a defence lineup of MechaInfo records and numeric stats.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftPlayerEntity")]
    public class StarCraftPlayerEntity : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Tags 1 to 15 take a one-byte key, so zoneId 5 costs two bytes in all. A value equal to
        /// the DefaultValue of 0 is left off the wire entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
        private int _zoneId;

        /// <summary>
        /// TwosComplement encoding means a negative id would cost ten bytes. Zero is both the
        /// default and what a reader sees when the field is missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private int _playerId;

        /// <summary>
        /// Starts as an empty string matching its DefaultValue, so it is non-null on a fresh
        /// instance and is not written until given text. If null is assigned, protobuf-net writes
        /// the member as absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private string _playerName = "";

        /// <summary>
        /// Int starting at zero; its pairing with groupName is by convention only, as nothing links
        /// the two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private int _groupId;

        /// <summary>
        /// Length-delimited string under tag 5, with the same empty-start and default handling as
        /// playerName.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"groupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }
        private string _groupName = "";

        /// <summary>
        /// Single int under tag 6, separate from the defenceMechaInfo list; nothing here keeps the
        /// two consistent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        private int _mechaId;

        /// <summary>
        /// Int starting at zero, independent of the rank held by StarCraftMyInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _rank;

        /// <summary>
        /// Int under tag 8 with one-byte key. Level 50 costs two bytes, and level 200 costs three
        /// because 200 exceeds 127.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _level;

        /// <summary>
        /// Each MechaInfo is written as its own length-delimited entry under tag 9. The list starts
        /// empty and reading appends, so order on the wire becomes order in the list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"defenceMechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> defenceMechaInfo
        {
            get { return _defenceMechaInfo; }
        }
        private readonly List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _defenceMechaInfo = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();

        /// <summary>
        /// Held as an int, so any value the peer sends passes through unchanged rather than being
        /// forced to true or false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isRobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isRobot
        {
            get { return _isRobot; }
            set { _isRobot = value; }
        }
        private int _isRobot;
        /// <summary>
        /// Int counter starting at zero, kept apart from the node-level rutile totals.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"plunderRutile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int plunderRutile
        {
            get { return _plunderRutile; }
            set { _plunderRutile = value; }
        }
        private int _plunderRutile;
        /// <summary>
        /// Long rather than int, so values past 2,147,483,647 fit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fightValue
        {
            get { return _fightValue; }
            set { _fightValue = value; }
        }
        private long _fightValue;
        
        /// <summary>
        /// Extension store, created lazily like the others.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The local player's full state for this mode. It holds mecha id lineups, enemy and
    /// plunder-candidate player lists, attack and defence logs, owned node indexes, a
    /// string-to-long map and assorted times and counters.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftMyInfo")]
    public class StarCraftMyInfo : global::ProtoBuf.IExtensible
    {

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
        private int _zoneId;
        /// <summary>
        /// Tag 1 with TwosComplement, matching playerId in StarCraftPlayerEntity except for the tag
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private int _playerId;
      
        /// <summary>
        /// Unpacked repeated varints, since no IsPacked is set, so each id carries its own one-byte
        /// key. Three ids of 10, 20 and 30 take six bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"attackMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> attackMechaIds
        {
            get { return _attackMechaIds; }
        }
        private readonly List<int> _attackMechaIds = new List<int>();

        /// <summary>
        /// Ids only, unlike StarCraftPlayerEntity.defenceMechaInfo, which holds full MechaInfo
        /// records. The two are independent, and nothing here keeps them in step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"defenceMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> defenceMechaIds
        {
            get { return _defenceMechaIds; }
        }
        private readonly List<int> _defenceMechaIds = new List<int>();

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _rank;

        /// <summary>
        /// Long value defaulting to zero; its units are not fixed by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"protectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long protectTime
        {
            get { return _protectTime; }
            set { _protectTime = value; }
        }
        private long _protectTime;
      
        /// <summary>
        /// Repeated player snapshots under tag 9, each written as a nested length-delimited
        /// message. The list starts empty and reading appends.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"myEnemies", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StarCraftPlayerEntity> myEnemies
        {
            get { return _myEnemies; }
        }
        private readonly List<StarCraftPlayerEntity> _myEnemies = new List<StarCraftPlayerEntity>();
  
        /// <summary>
        /// May name the same player as myEnemies. Each list receives its own deserialized copy, so
        /// updating one entry does not touch the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"canPlunderPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StarCraftPlayerEntity> canPlunderPlayers
        {
            get { return _canPlunderPlayers; }
        }
        private readonly List<StarCraftPlayerEntity> _canPlunderPlayers = new List<StarCraftPlayerEntity>();

        /// <summary>
        /// Both log lists use StarCraftFightLogEntity. Which list an entry sits in is the only
        /// thing separating attack logs from defence logs here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"attackLogs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StarCraftFightLogEntity> attackLogs
        {
            get { return _attackLogs; }
        }
        private readonly List<StarCraftFightLogEntity> _attackLogs = new List<StarCraftFightLogEntity>();
        /// <summary>
        /// Repeated under tag 12, with append-on-read behaviour like attackLogs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"defenceLogs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StarCraftFightLogEntity> defenceLogs
        {
            get { return _defenceLogs; }
        }
        private readonly List<StarCraftFightLogEntity> _defenceLogs = new List<StarCraftFightLogEntity>();

        /// <summary>
        /// Starts as an empty string matching its DefaultValue, so it is never null on a fresh
        /// instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"validateCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string validateCode
        {
            get { return _validateCode; }
            set { _validateCode = value; }
        }
        private string _validateCode = "";

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"lastCaptureTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastCaptureTime
        {
            get { return _lastCaptureTime; }
            set { _lastCaptureTime = value; }
        }
        private long _lastCaptureTime;

        /// <summary>
        /// A string-to-long map sent as repeated entries under tag 16, whose key 16 &lt;&lt; 3 | 2
        /// = 130 takes two bytes. The list keeps entries in wire order and does not merge repeated
        /// keys, so any lookup over it has to settle which entry wins.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name=@"unravelTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.StringLongMapEntry> unravelTime
        {
            get { return _unravelTime; }
        }
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.StringLongMapEntry> _unravelTime = new List<net.telderix.gecaoshoulie.mgameproto.common.StringLongMapEntry>();

        /// <summary>
        /// Int counter starting at zero, separate from the daily counters in StarCraftMyDailyInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"plunderSucessTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int plunderSucessTimes
        {
            get { return _plunderSucessTimes; }
            set { _plunderSucessTimes = value; }
        }
        private int _plunderSucessTimes;

        /// <summary>
        /// Long value defaulting to zero, independent of the times held in the log entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"lastReadLogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastReadLogTime
        {
            get { return _lastReadLogTime; }
            set { _lastReadLogTime = value; }
        }
        private long _lastReadLogTime;
     
        /// <summary>
        /// Same tag 99 and encoding as lastUpdatedTime on the other records.
        /// </summary>
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private long _lastUpdatedTime;

        /// <summary>
        /// Repeated longs under tag 19, whose key 19 &lt;&lt; 3 | 0 = 152 exceeds 127 and so takes
        /// two bytes. Written unpacked, node index 7 costs three bytes per entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name=@"myNodeIndexs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> myNodeIndexs
        {
            get { return _myNodeIndexs; }
        }
        private readonly List<long> _myNodeIndexs = new List<long>();
        /// <summary>
        /// Int rather than bool, so values other than 0 and 1 pass through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"inFighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inFighting
        {
            get { return _inFighting; }
            set { _inFighting = value; }
        }
        private int _inFighting;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Per-day counters: an int dayStamp, plunder totals and uses, times plundered, search and
    /// change counts with their costs, and lastUpdatedTime. The class only stores these values; it
    /// neither resets nor compares them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftMyDailyInfo")]
    public class StarCraftMyDailyInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Int that starts at zero like every counter in this class.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }
        private int _dayStamp;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"totalPlunderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalPlunderNum
        {
            get { return _totalPlunderNum; }
            set { _totalPlunderNum = value; }
        }
        private int _totalPlunderNum;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"usePlunderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usePlunderNum
        {
            get { return _usePlunderNum; }
            set { _usePlunderNum = value; }
        }
        private int _usePlunderNum;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bePlunderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bePlunderNum
        {
            get { return _bePlunderNum; }
            set { _bePlunderNum = value; }
        }
        private int _bePlunderNum;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"searchNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int searchNum
        {
            get { return _searchNum; }
            set { _searchNum = value; }
        }
        private int _searchNum;

        /// <summary>
        /// Cost paired with searchNum by name only; the two are set independently.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"searchCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int searchCost
        {
            get { return _searchCost; }
            set { _searchCost = value; }
        }
        private int _searchCost;
     
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"changeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int changeNum
        {
            get { return _changeNum; }
            set { _changeNum = value; }
        }
        private int _changeNum;
      
        /// <summary>
        /// Cost paired with changeNum by name only, set independently like searchCost.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"changeCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int changeCost
        {
            get { return _changeCost; }
            set { _changeCost = value; }
        }
        private int _changeCost;

        /// <summary>
        /// Tag 99 again. A day record updated at the same moment as StarCraftMyInfo can carry the
        /// same value, but nothing here requires it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private long _lastUpdatedTime;
       
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One fight record: fightType and fightResult under tags 2 and 3, the opposing player, a list
    /// of int-to-int entries under tag 5 and a revengeType code.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StarCraftFightLogEntity")]
    public class StarCraftFightLogEntity : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Long value defaulting to zero, used as it stands.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightAt2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fightAt2
        {
            get { return _fightAt2; }
            set { _fightAt2 = value; }
        }
        private long _fightAt2;

        /// <summary>
        /// Both codes are plain ints defaulting to 0, so a zero is never written and reads back as
        /// 0. A reader cannot tell a sent zero from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightType
        {
            get { return _fightType; }
            set { _fightType = value; }
        }
        private int _fightType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightResult
        {
            get { return _fightResult; }
            set { _fightResult = value; }
        }
        private int _fightResult;

        /// <summary>
        /// Single opposing player, null until set. Logs for the same player each hold their own
        /// copy after deserialization.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"otherPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftPlayerEntity))]
        public StarCraftPlayerEntity otherPlayer
        {
            get { return _otherPlayer; }
            set { _otherPlayer = value; }
        }
        private StarCraftPlayerEntity _otherPlayer;
        /// <summary>
        /// An int-to-int map sent as repeated entries under tag 5. The list keeps entries in wire
        /// order and does not merge repeated keys, so summing over it counts a repeated key twice.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"deductRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> deductRes
        {
            get { return _deductRes; }
        }
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _deductRes = new List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();

        /// <summary>
        /// Int code defaulting to zero, separate from fightType.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"revengeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int revengeType
        {
            get { return _revengeType; }
            set { _revengeType = value; }
        }
        private int _revengeType;

        /// <summary>
        /// Extension store, created lazily like the others.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Client view of a resource node: a seqId, the owning player, a production rate and total, two
    /// win bonuses, two unlock thresholds and a pointState code. The gather response holds one, and
    /// the main-info response holds a list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftResourceNode4Client")]
    public class StarCraftResourceNode4Client : global::ProtoBuf.IExtensible
    {
       
        /// <summary>
        /// Int starting at zero. Nothing here ties it to the long nodeId of StarCraftGlobalNode.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"seqId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }
        private int _seqId;

        /// <summary>
        /// Owning player, null when unset, so readers test it before reading names or ids.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(StarCraftPlayerEntity))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ownner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarCraftPlayerEntity ownner
        {
            get { return _ownner; }
            set { _ownner = value; }
        }
        private StarCraftPlayerEntity _ownner;

        /// <summary>
        /// Both rate and total are ints. The class stores them side by side and derives neither
        /// from the other.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rutileProductionRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rutileProductionRate
        {
            get { return _rutileProductionRate; }
            set { _rutileProductionRate = value; }
        }
        private int _rutileProductionRate;
     
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalRutile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalRutile
        {
            get { return _totalRutile; }
            set { _totalRutile = value; }
        }
        private int _totalRutile;

        /// <summary>
        /// Two separate bonus ints that start at zero and are set independently.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"wonBonusOfMedal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wonBonusOfMedal
        {
            get { return _wonBonusOfMedal; }
            set { _wonBonusOfMedal = value; }
        }
        private int _wonBonusOfMedal;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"wonBonusOfRutile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wonBonusOfRutile
        {
            get { return _wonBonusOfRutile; }
            set { _wonBonusOfRutile = value; }
        }
        private int _wonBonusOfRutile;
 
        /// <summary>
        /// Threshold values stored as plain ints with zero defaults; the class performs no
        /// comparison against them.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"requiredPlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requiredPlayerLevel
        {
            get { return _requiredPlayerLevel; }
            set { _requiredPlayerLevel = value; }
        }
        private int _requiredPlayerLevel;
 
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"requiredUnlockRutile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requiredUnlockRutile
        {
            get { return _requiredUnlockRutile; }
            set { _requiredUnlockRutile = value; }
        }
        private int _requiredUnlockRutile;
 
        /// <summary>
        /// Int state code starting at zero, held as a bare int rather than an enum, so any value
        /// passes through.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"pointState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pointState
        {
            get { return _pointState; }
            set { _pointState = value; }
        }
        private int _pointState;

        /// <summary>
        /// Extension store, created lazily like in every other class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
