/*
 * Defines protobuf-net message contracts for army group data: join applicants and merge
 * applications with their list wrappers, group and member list entries, a player's per-group
 * state, worship rewards and records, and a member promotion request with its response. Each class
 * is a property bag whose public properties map to wire tags through ProtoMember attributes, and
 * lists of child messages sit in get-only collections. The promotion response embeds a request
 * object under a high tag. Every class implements IExtensible and keeps fields with undeclared
 * tags in a private extension object, so a decoded message written out again still carries them.
 * Only the tag numbers define the wire layout; property names and declaration order do not.
 */
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupJoinApplyMember")]
    public partial class ArmyGroupJoinApplyMember : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for tag 1. The member is optional with a DefaultValue of 0, so
        /// protobuf-net skips it when it is 0. A receiver cannot tell an explicit 0 from a missing
        /// field, because both read back as 0.
        /// </summary>
        private int _playerId;

        /// <summary>
        /// TwosComplement writes the int as a plain varint. With key 0x08 (tag 1, wire type 0), 300
        /// goes out as 08 AC 02. Any negative value is sign-extended to 64 bits and takes ten
        /// bytes, unlike ZigZag encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Tag 2, written after key 0x10 as a varint, and only when nonzero.
        /// </summary>
        private long _applyedTime;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"applyedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long applyedTime
        {
            get { return _applyedTime; }
            set { _applyedTime = value; }
        }

        /// <summary>
        /// The initializer matches DefaultValue(""), so an instance that never received tag 3
        /// returns an empty string rather than null, and an empty name is not written. If the two
        /// ever differed, a value equal to the DefaultValue would be skipped on write and the
        /// reader would get the initializer instead.
        /// </summary>
        private string _playerName = string.Empty;

        /// <summary>
        /// DataFormat.Default for a string means length-delimited UTF-8: key 0x1A (tag 3, wire type
        /// 2), then the byte length, then the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(@"")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        private int _playerLevel;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }

        /// <summary>
        /// Tag 5, key 0x28; omitted when 0 like the other optional ints here.
        /// </summary>
        private int _weeklyActivity;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"weeklyActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int weeklyActivity
        {
            get { return _weeklyActivity; }
            set { _weeklyActivity = value; }
        }

        /// <summary>
        /// Store for fields read from the wire whose tags this class does not declare. It stays
        /// null until such a field is decoded or a caller asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible member called by protobuf-net. With createIfMissing false it
        /// returns the current store, possibly null. With true it first creates one in
        /// extensionObject through the ref argument, so unknown fields survive a read-then-write
        /// round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupJoinApplyMemberArray")]
    public partial class ArmyGroupJoinApplyMemberArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so the getter never returns null. protobuf-net appends
        /// each decoded tag-1 entry to this existing list. Deserializing into an instance that
        /// already holds entries therefore adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArmyGroupJoinApplyMember> _applyMembers = new global::System.Collections.Generic.List<ArmyGroupJoinApplyMember>();

        /// <summary>
        /// A repeated field, so it has no IsRequired or DefaultValue. An empty list writes nothing,
        /// and each element goes out as its own length-prefixed sub-message under key 0x0A, in list
        /// order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"applyMembers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArmyGroupJoinApplyMember> applyMembers
            => _applyMembers;

        private long _lastUpdatedTime;

        /// <summary>
        /// Tag 99 leaves tags 2 to 98 unused. Tags above 15 need a multi-byte key: here 99 &lt;&lt;
        /// 3 = 792, encoded as 98 06.
        /// </summary>
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupMergeApplication")]
    public partial class ArmyGroupMergeApplication : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields are omitted on write when zero. An application with groupId 0 and
        /// applyedTime 0 therefore encodes to an empty message apart from any extension fields.
        /// </summary>
        private int _groupId;
        private long _applyedTime;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"applyedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long applyedTime
        {
            get { return _applyedTime; }
            set { _applyedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupMergeApplicationList")]
    public partial class ArmyGroupMergeApplicationList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Entries are written and read back in list order. Nothing here prevents two applications
        /// with the same groupId.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArmyGroupMergeApplication> _application = new global::System.Collections.Generic.List<ArmyGroupMergeApplication>();

        [global::ProtoBuf.ProtoMember(1, Name = @"application", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArmyGroupMergeApplication> application
            => _application;

        private long _lastUpdatedTime;

        /// <summary>
        /// Same tag-99 layout as the wrapper above, so both wrappers place their timestamp
        /// identically on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupItemModel")]
    public partial class ArmyGroupItemModel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields are grouped by type here, while the properties below carry tags 1 to 7 in their
        /// own order; only those tags matter on the wire.
        /// </summary>
        private int _armyGroupId;
        private int _armyGroupLevel;
        private int _commanderId;
        private int _memberCount;
        /// <summary>
        /// All three strings start empty to match their DefaultValue(""), so an absent tag reads
        /// back as "" and never as null.
        /// </summary>
        private string _armyGroupName = string.Empty;
        private string _armyGroupIcon = string.Empty;
        private string _commanderName = string.Empty;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"armyGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int armyGroupId
        {
            get { return _armyGroupId; }
            set { _armyGroupId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"armyGroupName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(@"")]
        public string armyGroupName
        {
            get { return _armyGroupName; }
            set { _armyGroupName = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"armyGroupIcon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(@"")]
        public string armyGroupIcon
        {
            get { return _armyGroupIcon; }
            set { _armyGroupIcon = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"armyGroupLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int armyGroupLevel
        {
            get { return _armyGroupLevel; }
            set { _armyGroupLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"commanderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int commanderId
        {
            get { return _commanderId; }
            set { _commanderId = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"commanderName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(@"")]
        public string commanderName
        {
            get { return _commanderName; }
            set { _commanderName = value; }
        }

        /// <summary>
        /// Tag 7. A memberCount of 0 is not written, so an empty group and a missing count decode
        /// the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"memberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int memberCount
        {
            get { return _memberCount; }
            set { _memberCount = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupMemberItemModel")]
    public partial class ArmyGroupMemberItemModel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nested message under tag 1. It stays null when the tag is absent, and a null value is
        /// not written, so readers must check it before use.
        /// </summary>
        private ArmyGroupMember _member;
        /// <summary>
        /// Tag 2. A duty of 0 is omitted and reads back as 0.
        /// </summary>
        private int _duty;
        private bool _isLogin;
        private long _lastLogin;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"member", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ArmyGroupMember member
        {
            get { return _member; }
            set { _member = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int duty
        {
            get { return _duty; }
            set { _duty = value; }
        }

        /// <summary>
        /// Declared ahead of lastLogin but carries tag 4. protobuf-net writes members in tag order,
        /// so lastLogin (tag 3) precedes it on the wire. The bool is a varint 0 or 1 under key
        /// 0x20, and false is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isLogin", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool isLogin
        {
            get { return _isLogin; }
            set { _isLogin = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastLogin
        {
            get { return _lastLogin; }
            set { _lastLogin = value; }
        }

        private string _leaderAvatarUrl = string.Empty;

        /// <summary>
        /// Tag 5, length-delimited. An empty URL is omitted, so a missing avatar and an empty one
        /// cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"leaderAvatarUrl", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string leaderAvatarUrl
        {
            get { return _leaderAvatarUrl; }
            set { _leaderAvatarUrl = value; }
        }

        /// <summary>
        /// List of MechaInfo messages from the herogrow namespace. Each entry is a length-prefixed
        /// sub-message under tag 6, and decoded entries are appended in order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechas = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();

        [global::ProtoBuf.ProtoMember(6, Name = @"mechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas
            => _mechas;

        /// <summary>
        /// The repeated ints are not packed, so each element gets its own key: the list [3, 5]
        /// becomes 38 03 38 05. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _maxOpenedLevels = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(7, Name = @"maxOpenedLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> maxOpenedLevels
            => _maxOpenedLevels;

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupJoinApplyMemberModel")]
    public partial class ArmyGroupJoinApplyMemberModel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wraps the applicant record defined at the top of this namespace together with its online
        /// state. It is null when tag 1 is absent.
        /// </summary>
        private ArmyGroupJoinApplyMember _member;
        private bool _isLogin;
        private long _lastLogin;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"member", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ArmyGroupJoinApplyMember member
        {
            get { return _member; }
            set { _member = value; }
        }

        /// <summary>
        /// Here isLogin is tag 2, while ArmyGroupMemberItemModel uses tag 4 for a field of the same
        /// name. The two messages are not interchangeable on the wire even where names match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isLogin", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool isLogin
        {
            get { return _isLogin; }
            set { _isLogin = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastLogin
        {
            get { return _lastLogin; }
            set { _lastLogin = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerArmyGroupInfo")]
    public partial class PlayerArmyGroupInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for the tag-1 property declared further down. Declaration position has no
        /// effect on the encoding.
        /// </summary>
        private int _playerId;

        /// <summary>
        /// Ids are appended in wire order when decoded. Nothing here stops the same group id
        /// appearing twice, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _applyArmyGroupIds = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(2, Name = @"applyArmyGroupIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> applyArmyGroupIds
            => _applyArmyGroupIds;

        private int _saveWeeklyContribution;

        /// <summary>
        /// Tag 3. Both contribution totals are ints, so values beyond int.MaxValue cannot be held,
        /// and 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"saveWeeklyContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int saveWeeklyContribution
        {
            get { return _saveWeeklyContribution; }
            set { _saveWeeklyContribution = value; }
        }

        private int _saveTotalContribution;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"saveTotalContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int saveTotalContribution
        {
            get { return _saveTotalContribution; }
            set { _saveTotalContribution = value; }
        }

        private long _lastWeekUpdateTime;

        /// <summary>
        /// Tag 5. It is a long written only when nonzero, like the other time fields in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lastWeekUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastWeekUpdateTime
        {
            get { return _lastWeekUpdateTime; }
            set { _lastWeekUpdateTime = value; }
        }

        private long _lastDonateTime;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"lastDonateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastDonateTime
        {
            get { return _lastDonateTime; }
            set { _lastDonateTime = value; }
        }

        private int _todayLeftDonateChances;

        /// <summary>
        /// Tag 8. A count of 0 is not written, so a player with no chances left and a message
        /// lacking the field both read 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"todayLeftDonateChances", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int todayLeftDonateChances
        {
            get { return _todayLeftDonateChances; }
            set { _todayLeftDonateChances = value; }
        }

        private long _quitedTime;

        /// <summary>
        /// Declared after tags 7 and 8 but carries tag 6. Writers emit it between
        /// lastWeekUpdateTime and lastDonateTime.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"quitedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long quitedTime
        {
            get { return _quitedTime; }
            set { _quitedTime = value; }
        }

        private int _quitCdTime;

        /// <summary>
        /// Tag 9. It is an int, unlike the long time fields above, so it holds at most
        /// int.MaxValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"quitCdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int quitCdTime
        {
            get { return _quitCdTime; }
            set { _quitCdTime = value; }
        }

        /// <summary>
        /// The attributes are split over two lists, but that does not change their effect. This is
        /// tag 1, written first despite being declared late.
        /// </summary>
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId { get => _playerId; set => _playerId = value; }

        private long _lastUpdatedTime;

        /// <summary>
        /// Tag 99 again, with the two-byte key 98 06 as in the list wrappers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerArmyGroupWorshipInfo")]
    public partial class PlayerArmyGroupWorshipInfo : global::ProtoBuf.IExtensible
    {
        private int _playerId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private int _playerLevel;

        /// <summary>
        /// Declared second but carries tag 6, so it is written last among the scalar fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }

        private int _model;

        /// <summary>
        /// Tag 2, a plain int varint. It is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Matches DefaultValue(""), so an absent or empty nickname reads back as "".
        /// </summary>
        private string _nickName = string.Empty;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nickName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string nickName
        {
            get { return _nickName; }
            set { _nickName = value; }
        }

        /// <summary>
        /// rewardCurrencyType (tag 4) and rewardCurrencyCount (tag 5) are independent repeated
        /// fields. Nothing here ties their lengths together or pairs entry i of one with entry i of
        /// the other, so any pairing is left to the code that fills them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _rewardCurrencyType = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(4, Name = @"rewardCurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rewardCurrencyType
            => _rewardCurrencyType;

        /// <summary>
        /// Holds longs, unlike the int list above. Each count is its own tagged varint, so a
        /// negative count costs ten bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _rewardCurrencyCount = new global::System.Collections.Generic.List<long>();

        [global::ProtoBuf.ProtoMember(5, Name = @"rewardCurrencyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> rewardCurrencyCount
            => _rewardCurrencyCount;

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerArmyGroupWorshipRecordInfo")]
    public partial class PlayerArmyGroupWorshipRecordInfo : global::ProtoBuf.IExtensible
    {
        private int _playerId;
        private string _playerNickName = string.Empty;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Tag 6 even though it is declared second, so it goes out after the time field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"playerNickName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string playerNickName
        {
            get { return _playerNickName; }
            set { _playerNickName = value; }
        }

        /// <summary>
        /// worshipProfit (tag 2) holds ints, and profitType (tag 5) holds enum values. Their
        /// lengths are not kept in step by anything in this class.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _worshipProfit = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(2, Name = @"worshipProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> worshipProfit
            => _worshipProfit;

        /// <summary>
        /// Each MoneyType is written as the varint of its underlying numeric value under key 0x28,
        /// one key per element since the list is not packed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.common.MoneyType> _profitType = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.common.MoneyType>();

        [global::ProtoBuf.ProtoMember(5, Name = @"profitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.common.MoneyType> profitType
            => _profitType;

        private int _armyGroupId;

        /// <summary>
        /// Tag 3. A group id of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"armyGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int armyGroupId
        {
            get { return _armyGroupId; }
            set { _armyGroupId = value; }
        }

        private long _worshipTime;

        /// <summary>
        /// Tag 4, a long varint omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"worshipTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long worshipTime
        {
            get { return _worshipTime; }
            set { _worshipTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerArmyGroupWorshipRecordInfoArray")]
    public partial class PlayerArmyGroupWorshipRecordInfoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Records are appended in wire order when decoded, so a fresh instance yields exactly the
        /// decoded entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerArmyGroupWorshipRecordInfo> _worshipRecord = new global::System.Collections.Generic.List<PlayerArmyGroupWorshipRecordInfo>();

        [global::ProtoBuf.ProtoMember(1, Name = @"worshipRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerArmyGroupWorshipRecordInfo> worshipRecord
            => _worshipRecord;

        private int _dayStamp;

        /// <summary>
        /// Tag 3, an int. It is not written when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }

        private long _lastUpdatedTime;

        /// <summary>
        /// Unlike the other wrappers in this namespace, lastUpdatedTime here is tag 2 rather than
        /// 99, so the one-byte key 0x10 is used.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupPromotionArmyGroupMemberProtoBufRequest")]
    public partial class ArmyGroupPromotionArmyGroupMemberProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private int _groupId;

        /// <summary>
        /// Tags 1 to 3 follow declaration order in this request. Any zero value is dropped on write
        /// and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        private int _playerId;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private int _duty;

        /// <summary>
        /// Tag 3 in the request, whereas the response below puts duty at tag 2. Copying between the
        /// two must go by property and not by raw bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int duty
        {
            get { return _duty; }
            set { _duty = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupPromotionArmyGroupMemberProtoBufResponse")]
    public partial class ArmyGroupPromotionArmyGroupMemberProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private int _playerId;

        /// <summary>
        /// Tag 1. Because 0 is omitted, a response with playerId 0 carries no playerId field at
        /// all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private int _duty;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int duty
        {
            get { return _duty; }
            set { _duty = value; }
        }

        private ArmyGroupPromotionArmyGroupMemberProtoBufRequest _orgReqObj;

        /// <summary>
        /// Tag 199 carries a request object inside the response. Its key (199 &lt;&lt; 3) | 2 =
        /// 1594 encodes as BA 0C, followed by the sub-message length and bytes. When null nothing
        /// is written, so readers must null-check it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ArmyGroupPromotionArmyGroupMemberProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        /// <summary>
        /// The same unknown-field store as the other messages here, independent of the one inside
        /// orgReqObj.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
