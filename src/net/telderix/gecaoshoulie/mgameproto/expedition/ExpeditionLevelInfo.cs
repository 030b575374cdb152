/*
 * Holds expedition progress as a nested message embedded in both the level-list and sweep replies.
 * It combines the challengeNum and useChallengeNum counters, the current and last reset level, the
 * level entries, attacker mecha ids and data, two sweep flags, a float value and a list of players
 * to exclude. Every scalar is optional and reads 0 when unset. Every list is appended to during
 * decoding.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    //远征关卡战斗信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionLevelInfo")]
    public class ExpeditionLevelInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not sent at 0. This class does not relate it to useChallengeNum, so any limit check
        /// belongs to the code that reads both.
        /// </summary>
        private int _challengeNum = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int challengeNum
        {
            get { return _challengeNum; }
            set { _challengeNum = value; }
        }

        /// <summary>
        /// A plain varint that reads 0 when absent, the same as lastResetLevel.
        /// </summary>
        private int _currentLevel = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentLevel
        {
            get { return _currentLevel; }
            set { _currentLevel = value; }
        }

        /// <summary>
        /// Each ExpeditionLevelItem is a nested message appended in received order, so index
        /// positions follow the sender's order.
        /// </summary>
        private readonly List<ExpeditionLevelItem> _levelItems = new List<ExpeditionLevelItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"levelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ExpeditionLevelItem> levelItems
        {
            get { return _levelItems; }
        }

        /// <summary>
        /// Unpacked repeated ints: one entry per tag-4 header, with duplicates kept.
        /// </summary>
        private readonly List<int> _attackMechaIds = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"attackMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> attackMechaIds
        {
            get { return _attackMechaIds; }
        }

        /// <summary>
        /// ZigZag maps n to 2n and -n to 2n-1 before varint encoding. So -1 costs one byte instead
        /// of ten, and 1 is sent as 2.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// MechaInfo4Fight entries for tag 6, independent of attackMechaIds in length and order.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> _mecha4Fights = new List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight>();
        [global::ProtoBuf.ProtoMember(6, Name=@"mecha4Fights", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> mecha4Fights
        {
            get { return _mecha4Fights; }
        }

        private int _lastResetLevel = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastResetLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lastResetLevel
        {
            get { return _lastResetLevel; }
            set { _lastResetLevel = value; }
        }

        /// <summary>
        /// An int rather than a bool, so it is sent only when non-zero; no range is checked here.
        /// </summary>
        private int _isMopUped = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isMopUped", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isMopUped
        {
            get { return _isMopUped; }
            set { _isMopUped = value; }
        }

        /// <summary>
        /// Same encoding as isMopUped, but under tag 9. The two flags are stored and sent
        /// separately.
        /// </summary>
        private int _isOpenMopUp = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isOpenMopUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isOpenMopUp
        {
            get { return _isOpenMopUp; }
            set { _isOpenMopUp = value; }
        }

        /// <summary>
        /// Ids at tag 10, kept apart from attackMechaIds. Nothing here stops an id from appearing
        /// in both lists.
        /// </summary>
        private readonly List<int> _beHurtMechaIds = new List<int>();
        [global::ProtoBuf.ProtoMember(10, Name=@"beHurtMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> beHurtMechaIds
        {
            get { return _beHurtMechaIds; }
        }

        /// <summary>
        /// Skipped when 0, so a message where none were used carries no tag 11.
        /// </summary>
        private int _useChallengeNum = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"useChallengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useChallengeNum
        {
            get { return _useChallengeNum; }
            set { _useChallengeNum = value; }
        }
        /// <summary>
        /// A four-byte float after tag byte hex 65, written only when it is not 0.
        /// </summary>
        private float _myNengliangzhi = default(float);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"myNengliangzhi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float myNengliangzhi
        {
            get { return _myNengliangzhi; }
            set { _myNengliangzhi = value; }
        }
        /// <summary>
        /// Repeated strings, each written as its own length-prefixed tag-13 entry. Deserializing
        /// into an instance that already holds entries appends to them instead of replacing them,
        /// as with every list here.
        /// </summary>
        private readonly List<string> _excludePlayers = new List<string>();
        [global::ProtoBuf.ProtoMember(13, Name = @"excludePlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> excludePlayers
        {
            get { return _excludePlayers; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
