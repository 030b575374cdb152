/*
 * Defines the protobuf-net contracts for one team raid dungeon row, a list of such rows, and a
 * page that wraps that list. A record holds plain int and string settings, followed by three
 * bookkeeping members at field numbers 189 to 191. The array owns a list of records and keeps two
 * separate update timestamps. The page points to one array and adds count and paging numbers. No
 * type computes or checks anything: every property stores or returns its backing field, so values
 * go in through setters or deserialization and come out unchanged. Each type keeps an extension
 * object, so unknown fields survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    /// <summary>
    /// One dungeon row. The fields are independent: no setter validates, clamps or derives a value,
    /// so any combination a producer sends is stored exactly as given.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "TteamraidTteamraid4Proto")]
    public class TteamraidTteamraid4Proto : IExtensible
    {
        private int _unionId;

        private int _copyTypeId;

        /// <summary>
        /// The string fields start as string.Empty rather than null, which matches their
        /// DefaultValue(""), but the setters accept null without a check, so readers cannot assume
        /// a non-null value.
        /// </summary>
        private string _copyTypeName = string.Empty;

        private int _unlockLevel;

        private int _requiredPlayerLevel;

        private int _abilityRequst;

        private int _challengeTimes;

        private int _subCopyId;

        private string _subCopyName = string.Empty;

        private int _functionOpen;

        private string _subCopyImage = string.Empty;

        private int _subCopyAttribute;

        private int _requiredLevelId;

        private int _teamDungeonRecovery;

        private int _mapId;

        private int _battleTime;

        /// <summary>
        /// Together with bestRewardUpperLimit and bestRewardId this forms one reward band. The two
        /// limits are stored separately, and nothing here requires lower &lt;= upper, so a band
        /// such as 50 to 10 is kept as is.
        /// </summary>
        private int _bestRewardLowerLimit;

        private int _bestRewardUpperLimit;

        private int _bestRewardId;

        private string _dropShow = string.Empty;

        private int _rewardBufferType;

        /// <summary>
        /// This has the same shape as the best reward band: a lower limit, an upper limit and a
        /// reward id, each stored on its own with no ordering enforced.
        /// </summary>
        private int _generalRewardLowerLimit;

        private int _generalRewardUpperLimit;

        private int _generalRewardId;

        private int _teamBrushTime;

        private int _teamNumberChangeTime;

        private int _monsterHatredProbability;

        private int _teamListMaxNumber;

        /// <summary>
        /// The bookkeeping timestamps are 64-bit, unlike the other int settings.
        /// </summary>
        private long _added_time_long;

        private long _lastupdated_time_long;

        private int _del_flag;

        /// <summary>
        /// This stays null until protobuf-net or a caller asks for it with createIfMissing true.
        /// After that it holds the raw bytes of fields this contract does not declare, and
        /// protobuf-net writes them back when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an IExtensible
        /// reference. Passing the field by ref lets the helper create the extension and store it in
        /// place on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = false, Name = "unionId", DataFormat = DataFormat.TwosComplement)]
        public int unionId
        {
            get
            {
                return _unionId;
            }
            set
            {
                _unionId = value;
            }
        }

        [ProtoMember(2, IsRequired = false, Name = "copyTypeId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int copyTypeId
        {
            get
            {
                return _copyTypeId;
            }
            set
            {
                _copyTypeId = value;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "copyTypeName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string copyTypeName
        {
            get
            {
                return _copyTypeName;
            }
            set
            {
                _copyTypeName = value;
            }
        }

        [ProtoMember(4, IsRequired = false, Name = "unlockLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int unlockLevel
        {
            get
            {
                return _unlockLevel;
            }
            set
            {
                _unlockLevel = value;
            }
        }

        [ProtoMember(5, IsRequired = false, Name = "requiredPlayerLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int requiredPlayerLevel
        {
            get
            {
                return _requiredPlayerLevel;
            }
            set
            {
                _requiredPlayerLevel = value;
            }
        }

        [ProtoMember(6, IsRequired = false, Name = "abilityRequst", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int abilityRequst
        {
            get
            {
                return _abilityRequst;
            }
            set
            {
                _abilityRequst = value;
            }
        }

        [ProtoMember(7, IsRequired = false, Name = "challengeTimes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int challengeTimes
        {
            get
            {
                return _challengeTimes;
            }
            set
            {
                _challengeTimes = value;
            }
        }

        [ProtoMember(8, IsRequired = false, Name = "subCopyId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int subCopyId
        {
            get
            {
                return _subCopyId;
            }
            set
            {
                _subCopyId = value;
            }
        }

        [ProtoMember(9, IsRequired = false, Name = "subCopyName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string subCopyName
        {
            get
            {
                return _subCopyName;
            }
            set
            {
                _subCopyName = value;
            }
        }

        [ProtoMember(10, IsRequired = false, Name = "functionOpen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int functionOpen
        {
            get
            {
                return _functionOpen;
            }
            set
            {
                _functionOpen = value;
            }
        }

        [ProtoMember(11, IsRequired = false, Name = "subCopyImage", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string subCopyImage
        {
            get
            {
                return _subCopyImage;
            }
            set
            {
                _subCopyImage = value;
            }
        }

        [ProtoMember(12, IsRequired = false, Name = "subCopyAttribute", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int subCopyAttribute
        {
            get
            {
                return _subCopyAttribute;
            }
            set
            {
                _subCopyAttribute = value;
            }
        }

        [ProtoMember(13, IsRequired = false, Name = "requiredLevelId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int requiredLevelId
        {
            get
            {
                return _requiredLevelId;
            }
            set
            {
                _requiredLevelId = value;
            }
        }

        [ProtoMember(14, IsRequired = false, Name = "teamDungeonRecovery", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int teamDungeonRecovery
        {
            get
            {
                return _teamDungeonRecovery;
            }
            set
            {
                _teamDungeonRecovery = value;
            }
        }

        [ProtoMember(15, IsRequired = false, Name = "mapId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int mapId
        {
            get
            {
                return _mapId;
            }
            set
            {
                _mapId = value;
            }
        }

        [ProtoMember(16, IsRequired = false, Name = "battleTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int battleTime
        {
            get
            {
                return _battleTime;
            }
            set
            {
                _battleTime = value;
            }
        }

        [ProtoMember(17, IsRequired = false, Name = "bestRewardLowerLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int bestRewardLowerLimit
        {
            get
            {
                return _bestRewardLowerLimit;
            }
            set
            {
                _bestRewardLowerLimit = value;
            }
        }

        [ProtoMember(18, IsRequired = false, Name = "bestRewardUpperLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int bestRewardUpperLimit
        {
            get
            {
                return _bestRewardUpperLimit;
            }
            set
            {
                _bestRewardUpperLimit = value;
            }
        }

        [ProtoMember(19, IsRequired = false, Name = "bestRewardId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int bestRewardId
        {
            get
            {
                return _bestRewardId;
            }
            set
            {
                _bestRewardId = value;
            }
        }

        [ProtoMember(20, IsRequired = false, Name = "dropShow", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string dropShow
        {
            get
            {
                return _dropShow;
            }
            set
            {
                _dropShow = value;
            }
        }

        [ProtoMember(21, IsRequired = false, Name = "rewardBufferType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int rewardBufferType
        {
            get
            {
                return _rewardBufferType;
            }
            set
            {
                _rewardBufferType = value;
            }
        }

        [ProtoMember(22, IsRequired = false, Name = "generalRewardLowerLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int generalRewardLowerLimit
        {
            get
            {
                return _generalRewardLowerLimit;
            }
            set
            {
                _generalRewardLowerLimit = value;
            }
        }

        [ProtoMember(23, IsRequired = false, Name = "generalRewardUpperLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int generalRewardUpperLimit
        {
            get
            {
                return _generalRewardUpperLimit;
            }
            set
            {
                _generalRewardUpperLimit = value;
            }
        }

        [ProtoMember(24, IsRequired = false, Name = "generalRewardId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int generalRewardId
        {
            get
            {
                return _generalRewardId;
            }
            set
            {
                _generalRewardId = value;
            }
        }

        [ProtoMember(25, IsRequired = false, Name = "teamBrushTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int teamBrushTime
        {
            get
            {
                return _teamBrushTime;
            }
            set
            {
                _teamBrushTime = value;
            }
        }

        [ProtoMember(26, IsRequired = false, Name = "teamNumberChangeTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int teamNumberChangeTime
        {
            get
            {
                return _teamNumberChangeTime;
            }
            set
            {
                _teamNumberChangeTime = value;
            }
        }

        [ProtoMember(27, IsRequired = false, Name = "monsterHatredProbability", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int monsterHatredProbability
        {
            get
            {
                return _monsterHatredProbability;
            }
            set
            {
                _monsterHatredProbability = value;
            }
        }

        [ProtoMember(28, IsRequired = false, Name = "teamListMaxNumber", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int teamListMaxNumber
        {
            get
            {
                return _teamListMaxNumber;
            }
            set
            {
                _teamListMaxNumber = value;
            }
        }

        //数据创建时间
        [ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long added_time_long
        {
            // DefaultValue(0L) with IsRequired false means protobuf-net skips this member when it
            // is 0. A reader that does not find it leaves the field at 0, so a zero time and a
            // time that was never set look the same.
            get
            {
                return _added_time_long;
            }
            set
            {
                _added_time_long = value;
            }
        }

        //数据更新时间
        [DefaultValue(0L)]
        [ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            // TwosComplement writes a plain varint. A positive time takes a few bytes, but a
            // negative value always takes ten bytes plus its tag.
            get
            {
                return _lastupdated_time_long;
            }
            set
            {
                _lastupdated_time_long = value;
            }
        }

        /// <summary>
        /// Field 191 is the last of the bookkeeping members at 189 to 191. For example, del_flag 0
        /// is not written at all, while del_flag 1 costs three bytes: a two-byte tag (191 × 8 =
        /// 1528, which needs two varint bytes) and a one-byte value.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag
        {
            get
            {
                return _del_flag;
            }
            set
            {
                _del_flag = value;
            }
        }
    }

    /// <summary>
    /// A list wrapper for dungeon rows. Its list and its two timestamps are independent, and
    /// nothing updates either timestamp when the list's items change.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "TteamraidTteamraid4ProtoArray")]
    public class TteamraidTteamraid4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;

        /// <summary>
        /// The list is created once and is readonly, so it is never null and never swapped for
        /// another. Callers add to or clear the same instance that the property returns.
        /// </summary>
        private readonly List<TteamraidTteamraid4Proto> _tteamraidTteamraidItems = new List<TteamraidTteamraid4Proto>();

        /// <summary>
        /// This is a second timestamp at field 8, separate from lastUpdateTime at field 1. No code
        /// here copies one into the other, so each must be set on its own.
        /// </summary>
        private long _lastUpdatedTime;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [DefaultValue(0L)]
        [ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get
            {
                return _lastUpdateTime;
            }
            set
            {
                _lastUpdateTime = value;
            }
        }

        /// <summary>
        /// The property is getter only, so replacing the rows means editing the contents of this
        /// list.
        /// </summary>
        [ProtoMember(2, Name = "tteamraidTteamraidItems", DataFormat = DataFormat.Default)]
        public List<TteamraidTteamraid4Proto> tteamraidTteamraidItems
        {
            get
            {
                return _tteamraidTteamraidItems;
            }
        }

        [ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long lastUpdatedTime
        {
            get
            {
                return _lastUpdatedTime;
            }
            set
            {
                _lastUpdatedTime = value;
            }
        }
    }

    /// <summary>
    /// One page of dungeon rows: the array plus totalCount, pageSize and pageNo. Nothing checks
    /// that the array's item count matches pageSize or that pageNo lies within totalCount.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "TteamraidTteamraid4ProtoDataPage")]
    public class TteamraidTteamraid4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// This field has no initializer, so it is null until assigned, unlike the array's own
        /// list. Readers must check it before use.
        /// </summary>
        private TteamraidTteamraid4ProtoArray _tteamraidTteamraidArray;

        private int _totalCount;

        private int _pageSize;

        private int _pageNo;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = false, Name = "tteamraidTteamraidArray", DataFormat = DataFormat.Default)]
        public TteamraidTteamraid4ProtoArray tteamraidTteamraidArray
        {
            get
            {
                return _tteamraidTteamraidArray;
            }
            set
            {
                _tteamraidTteamraidArray = value;
            }
        }

        /// <summary>
        /// IsRequired true makes protobuf-net write this member even when it is 0. For example, an
        /// empty result still sends totalCount as the two bytes 0x10 (field 2, varint) and 0x00.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
            }
        }

        /// <summary>
        /// The value is stored as given. A pageSize of 0 or a negative size is not rejected here.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value;
            }
        }

        /// <summary>
        /// The value is stored as given. The code fixes no base, so whether the first page is 0 or
        /// 1 depends on whoever fills the page.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                _pageNo = value;
            }
        }
    }
}
