/*
 * Defines protobuf-net contracts for revenue bonus tiers, in the same record, array and page
 * layout as the team raid types. A record holds a tier id, three int bonus amounts and a cooldown,
 * followed by bookkeeping members at field numbers 189 to 191. The array owns a list of records
 * that is never null, together with two independent timestamps. The page wraps one array with
 * count and paging numbers. Every property only stores or returns its field, and each type keeps
 * an extension object so that undeclared fields round-trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    /// <summary>
    /// One bonus tier. Each setter stores the raw int, so the code enforces no unit or range for
    /// the bonus amounts or the cooldown, and negative values are accepted unchanged.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "TteamraidTteamrevenue4Proto")]
    public class TteamraidTteamrevenue4Proto
        : IExtensible
    {
        private int _incomeHierarchyId;

        /// <summary>
        /// The three bonus amounts are separate ints with no combined total, so a change to one
        /// never affects the others.
        /// </summary>
        private int _famResourcesPlus;

        private int _unchartedSpacePlus;

        private int _purgatoryCopyPlus;

        /// <summary>
        /// The code states no unit for this value. A cooldown of 0 equals the default, so it cannot
        /// be told apart from a value that was never set.
        /// </summary>
        private int _cdTime;

        private long _added_time_long;

        private long _lastupdated_time_long;

        private int _del_flag;

        /// <summary>
        /// This stays null until requested with createIfMissing true. It then keeps the bytes of
        /// unknown fields so that serializing again writes them back.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Because this is an explicit implementation, it is reachable only through IExtensible.
        /// Passing the field by ref lets the helper create the extension and store it in place.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = false, Name = "incomeHierarchyId", DataFormat = DataFormat.TwosComplement)]
        public int incomeHierarchyId
        {
            get
            {
                return _incomeHierarchyId;
            }
            set
            {
                _incomeHierarchyId = value;
            }
        }

        [ProtoMember(2, IsRequired = false, Name = "famResourcesPlus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int famResourcesPlus
        {
            get
            {
                return _famResourcesPlus;
            }
            set
            {
                _famResourcesPlus = value;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "unchartedSpacePlus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int unchartedSpacePlus
        {
            get
            {
                return _unchartedSpacePlus;
            }
            set
            {
                _unchartedSpacePlus = value;
            }
        }

        [ProtoMember(4, IsRequired = false, Name = "purgatoryCopyPlus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int purgatoryCopyPlus
        {
            get
            {
                return _purgatoryCopyPlus;
            }
            set
            {
                _purgatoryCopyPlus = value;
            }
        }

        [ProtoMember(5, IsRequired = false, Name = "cdTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int cdTime
        {
            get
            {
                return _cdTime;
            }
            set
            {
                _cdTime = value;
            }
        }

        /// <summary>
        /// These use the same field numbers, 189 to 191, as the team raid record. A zero time is
        /// left out when written and reads back as 0 because of DefaultValue(0L).
        /// </summary>
        [DefaultValue(0L)]
        [ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long
        {
            get
            {
                return _added_time_long;
            }
            set
            {
                _added_time_long = value;
            }
        }

        [ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long lastupdated_time_long
        {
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
        /// TwosComplement varint: del_flag 1 takes a two-byte tag and a one-byte value, while a
        /// negative value would take ten value bytes.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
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

    [Serializable]
    [ProtoContract(Name = "TteamraidTteamrevenue4ProtoArray")]
    public class TteamraidTteamrevenue4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;

        /// <summary>
        /// The list is readonly and created with the object, so it is never null. Callers change
        /// its contents rather than replacing it.
        /// </summary>
        private readonly List<TteamraidTteamrevenue4Proto> _tteamraidTteamrevenueItems = new List<TteamraidTteamrevenue4Proto>();

        /// <summary>
        /// This is independent of lastUpdateTime at field 1. Neither timestamp is copied into the
        /// other or refreshed when items change.
        /// </summary>
        private long _lastUpdatedTime;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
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
        /// With no setter on this property, the only way to change the rows is to edit the returned
        /// list.
        /// </summary>
        [ProtoMember(2, Name = "tteamraidTteamrevenueItems", DataFormat = DataFormat.Default)]
        public List<TteamraidTteamrevenue4Proto> tteamraidTteamrevenueItems
        {
            get
            {
                return _tteamraidTteamrevenueItems;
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

    [Serializable]
    [ProtoContract(Name = "TteamraidTteamrevenue4ProtoDataPage")]
    public class TteamraidTteamrevenue4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// This field has no initializer, so it stays null until a caller assigns an array. Check
        /// it before reading items.
        /// </summary>
        private TteamraidTteamrevenue4ProtoArray _tteamraidTteamrevenueArray;

        private int _totalCount;

        private int _pageSize;

        private int _pageNo;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = false, Name = "tteamraidTteamrevenueArray", DataFormat = DataFormat.Default)]
        public TteamraidTteamrevenue4ProtoArray tteamraidTteamrevenueArray
        {
            get
            {
                return _tteamraidTteamrevenueArray;
            }
            set
            {
                _tteamraidTteamrevenueArray = value;
            }
        }

        /// <summary>
        /// IsRequired true means a totalCount of 0 is still written explicitly, as the bytes 0x10
        /// 0x00, rather than being skipped.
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
        /// The value is kept exactly as set. Neither its base nor its range is checked against
        /// totalCount or pageSize.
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
