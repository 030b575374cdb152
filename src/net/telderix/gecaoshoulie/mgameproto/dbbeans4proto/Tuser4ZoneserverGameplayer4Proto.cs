/*
 * Defines protobuf-net contracts for a player profile in a zone: identity, registration and
 * last-entry times, avatar, VIP rank, experience, four resource stocks, and the shared audit
 * fields. The list type collects profiles under repeated tag 10 alongside two update stamps, and
 * the page type wraps one list with required totalCount, pageSize and pageNo. Decoding a page
 * fills the nested list and its profiles in one pass, while each object keeps its own store of
 * fields it does not declare.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZoneserverGameplayer4Proto")]
    public class Tuser4ZoneserverGameplayer4Proto : global::ProtoBuf.IExtensible
    {
        public Tuser4ZoneserverGameplayer4Proto() {}
        
        /// <summary>
        /// playerId is the only required member of the profile, so it is always written, including
        /// when it is 0. A negative id is encoded as a ten-byte varint.
        /// </summary>
        private int _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private int _userid = default(int);
        /// <summary>
        /// A bare ProtoMember(2) takes the member name as its wire name and uses the default
        /// format. For int that format is the same varint as the explicitly TwosComplement members,
        /// so the bytes match the fully attributed style.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private int _zoneId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
        /// <summary>
        /// Starts as empty and is skipped on write while empty. An assigned null is also skipped,
        /// so a receiver sees the empty initializer rather than null.
        /// </summary>
        private string _playerNickName = string.Empty;
        [global::ProtoBuf.ProtoMember(4)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerNickName
        {
            get { return _playerNickName; }
            set { _playerNickName = value; }
        }
        /// <summary>
        /// Both time stamps are plain longs with no unit fixed here. Neither is written at 0, so a
        /// decoded profile cannot tell a 0 from an absent stamp.
        /// </summary>
        private long _regTimeLong = default(long);
        [global::ProtoBuf.ProtoMember(5)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long regTimeLong
        {
            get { return _regTimeLong; }
            set { _regTimeLong = value; }
        }
        private long _lastEnterTimeLong = default(long);
        [global::ProtoBuf.ProtoMember(6)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastEnterTimeLong
        {
            get { return _lastEnterTimeLong; }
            set { _lastEnterTimeLong = value; }
        }
        private int _avatarIndex = default(int);
        [global::ProtoBuf.ProtoMember(7)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int avatarIndex
        {
            get { return _avatarIndex; }
            set { _avatarIndex = value; }
        }
        private int _vipLevel = default(int);
        [global::ProtoBuf.ProtoMember(8)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        /// <summary>
        /// experience and experienceLevel are independent longs, and nothing in this class derives
        /// one from the other. Code that changes experience must also set experienceLevel if the
        /// two are to agree.
        /// </summary>
        private long _experience = default(long);
        [global::ProtoBuf.ProtoMember(9)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long experience
        {
            get { return _experience; }
            set { _experience = value; }
        }
        private long _experienceLevel = default(long);
        [global::ProtoBuf.ProtoMember(10)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long experienceLevel
        {
            get { return _experienceLevel; }
            set { _experienceLevel = value; }
        }
        /// <summary>
        /// The four stocks on tags 11 to 14 are 64-bit, so counts beyond int range round-trip. Each
        /// is absent from the payload at 0 and takes more bytes as it grows; for example, 300 takes
        /// two varint bytes after the tag.
        /// </summary>
        private long _resWoodCount = default(long);
        [global::ProtoBuf.ProtoMember(11)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long resWoodCount
        {
            get { return _resWoodCount; }
            set { _resWoodCount = value; }
        }
        private long _resStoneCount = default(long);
        [global::ProtoBuf.ProtoMember(12)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long resStoneCount
        {
            get { return _resStoneCount; }
            set { _resStoneCount = value; }
        }
        private long _resDiamondCount = default(long);
        [global::ProtoBuf.ProtoMember(13)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long resDiamondCount
        {
            get { return _resDiamondCount; }
            set { _resDiamondCount = value; }
        }
        private long _resCrystalCount = default(long);
        [global::ProtoBuf.ProtoMember(14)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long resCrystalCount
        {
            get { return _resCrystalCount; }
            set { _resCrystalCount = value; }
        }
        /// <summary>
        /// Tags 189 to 191 match the schedule job record contract, which keeps the audit fields on
        /// the same numbers across message types.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// Written only when non-zero; at 0 the reader keeps its initializer.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Unknown fields from the wire are kept here when createIfMissing is true and are written
        /// back out on serialize. A profile that is decoded and re-sent therefore keeps fields this
        /// contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZoneserverGameplayer4ProtoArray")]
    public class Tuser4ZoneserverGameplayer4ProtoArray : global::ProtoBuf.IExtensible
    {
        public Tuser4ZoneserverGameplayer4ProtoArray() {}
        
        /// <summary>
        /// Readonly and created up front, so the list is never null and decoding appends each tag
        /// 10 profile. An empty list writes nothing, and the receiver still gets an empty list
        /// rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameplayer4Proto> _tuser4ZoneserverGameplayerItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameplayer4Proto>();
        [global::ProtoBuf.ProtoMember(10, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameplayer4Proto> tuser4ZoneserverGameplayerItems
        {
            get { return _tuser4ZoneserverGameplayerItems; }
        }
  
        /// <summary>
        /// lastUpdateTime on tag 1 and lastUpdatedTime on tag 8 are distinct fields, and neither is
        /// written at 0.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZoneserverGameplayer4ProtoDataPage")]
    public class Tuser4ZoneserverGameplayer4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public Tuser4ZoneserverGameplayer4ProtoDataPage() {}
        
        /// <summary>
        /// Null until set, and a null array is left out of the payload, so a decoded page may carry
        /// totals with no list. Check tuser4ZoneserverGameplayerArray for null before reading its
        /// items.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameplayer4ProtoArray _tuser4ZoneserverGameplayerArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4ZoneserverGameplayerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameplayer4ProtoArray tuser4ZoneserverGameplayerArray
        {
            get { return _tuser4ZoneserverGameplayerArray; }
            set { _tuser4ZoneserverGameplayerArray = value; }
        }
        /// <summary>
        /// totalCount, pageSize and pageNo are IsRequired and always written, even at 0. Nothing
        /// here checks that the nested list length agrees with pageSize.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// This store is separate from the nested list's store, so unknown page-level fields stay
        /// on the page.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
