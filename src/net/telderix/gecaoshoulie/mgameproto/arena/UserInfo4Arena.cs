/*
 * Declares a protobuf-net record of a player's stored arena state. It holds two rank indexes that
 * default to 999999, an int point maximum and four repeated int id lists. It also holds an int
 * lock flag, an int lock target and three long time fields. Most scalars default to 0, which is
 * then omitted when written, while the rank indexes instead omit 999999. Tag numbers are spread
 * out of declaration order, which does not affect decoding because fields are matched by tag.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfo4Arena")]
    public class UserInfo4Arena : global::ProtoBuf.IExtensible
    {
        public UserInfo4Arena() {}
        
        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue both use 999999, so a rank index of 999999 is not
        /// written and an absent tag 2 decodes back to 999999. A rank of 0 differs from the default
        /// and is written explicitly.
        /// </summary>
        private int _currentArenaRankIndex = 999999;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentArenaRankIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(999999)]
        public int currentArenaRankIndex
        {
            get { return _currentArenaRankIndex; }
            set { _currentArenaRankIndex = value; }
        }
        private int _historyMaxRankIndex = 999999;
        /// <summary>
        /// historyMaxRankIndex follows the same 999999 default rule as currentArenaRankIndex, here
        /// at tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"historyMaxRankIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(999999)]
        public int historyMaxRankIndex
        {
            get { return _historyMaxRankIndex; }
            set { _historyMaxRankIndex = value; }
        }
        private int _historyMaxPoint = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"historyMaxPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int historyMaxPoint
        {
            get { return _historyMaxPoint; }
            set { _historyMaxPoint = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _mechaIds4BattleArray = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Four repeated int lists follow, each readonly and never null. An unpacked list writes
        /// one tag-plus-varint pair per element, so a list of three ids below 128 costs six bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"mechaIds4BattleArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds4BattleArray
        {
            get { return _mechaIds4BattleArray; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _mechaIds4AttackBattleArray = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// This list uses tag 9, whereas ArenaUserInfo keeps its list of the same name at tag 13
        /// and uses tag 9 for leftPKTimes. Decoding one type's bytes as the other would therefore
        /// not carry this list across.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"mechaIds4AttackBattleArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds4AttackBattleArray
        {
            get { return _mechaIds4AttackBattleArray; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _pickUpedTopRankingArardIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"pickUpedTopRankingArardIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pickUpedTopRankingArardIds
        {
            get { return _pickUpedTopRankingArardIds; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _pickUpedTopPointsArardIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"pickUpedTopPointsArardIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pickUpedTopPointsArardIds
        {
            get { return _pickUpedTopPointsArardIds; }
        }
  
        private int _isLocked = default(int);
        /// <summary>
        /// isLocked is an int, not a bool, and is written only when non-zero; nothing here
        /// restricts it to 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isLocked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isLocked
        {
            get { return _isLocked; }
            set { _isLocked = value; }
        }
        private long _lastLockedTime = default(long);
        /// <summary>
        /// Tags 10, 11 and 12 belong to isLocked, lockingTarget and lastLockedTime, even though
        /// lastLockedTime is declared before lockingTarget. protobuf-net writes them in tag order
        /// regardless.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastLockedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastLockedTime
        {
            get { return _lastLockedTime; }
            set { _lastLockedTime = value; }
        }
        private int _lockingTarget = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lockingTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lockingTarget
        {
            get { return _lockingTarget; }
            set { _lockingTarget = value; }
        }
        private long _lastReadFightLogTime = default(long);
        /// <summary>
        /// The long time fields are varints that default to 0, so an unset time adds nothing to the
        /// message and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"lastReadFightLogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastReadFightLogTime
        {
            get { return _lastReadFightLogTime; }
            set { _lastReadFightLogTime = value; }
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
        /// <summary>
        /// Keeps wire fields this class does not declare, so they are written back unchanged when
        /// the object is serialized again. The store is created on the first call with
        /// createIfMissing true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
