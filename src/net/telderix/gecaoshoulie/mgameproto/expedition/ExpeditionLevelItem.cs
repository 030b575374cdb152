/*
 * Describes one expedition level entry inside ExpeditionLevelInfo.levelItems. It holds the level
 * and map ids, a time limit and reward id, and a player's id, progress, nickname, VIP level,
 * level, avatar URL and float value, plus the defending mechas. Tags 1, 2 and 4 use ZigZag while
 * the other ints use TwosComplement. The format is fixed per tag, so changing one breaks decoding
 * of data already written.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionLevelItem")]
    public class ExpeditionLevelItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ZigZag: levelId 5 goes out as varint 10. A reader expecting TwosComplement would decode
        /// it as 10, so both ends must use the same format.
        /// </summary>
        private int _levelId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }

        /// <summary>
        /// ZigZag like levelId: -1 costs one byte, where a TwosComplement -1 would cost ten.
        /// </summary>
        private int _mapId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        /// <summary>
        /// TwosComplement, unlike the ZigZag ids around it. A value of 0 is not sent and reads back
        /// as 0.
        /// </summary>
        private int _limitTime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitTime
        {
            get { return _limitTime; }
            set { _limitTime = value; }
        }

        /// <summary>
        /// ZigZag under tag 4, so rewardId 2 is written as varint 4.
        /// </summary>
        private int _rewardId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }

        /// <summary>
        /// TwosComplement int, dropped at 0. An item with no playerId set looks the same as one
        /// whose id is 0.
        /// </summary>
        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Not sent at 0; the code places no bound on it.
        /// </summary>
        private int _playerProgress = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playerProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerProgress
        {
            get { return _playerProgress; }
            set { _playerProgress = value; }
        }

        /// <summary>
        /// Defending MechaInfo4Fight list for this item. Entries are appended in received order,
        /// and the list is empty when tag 7 is absent.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> _defenseMecha4Fights = new List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight>();
        [global::ProtoBuf.ProtoMember(7, Name=@"defenseMecha4Fights", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> defenseMecha4Fights
        {
            get { return _defenseMecha4Fights; }
        }

        /// <summary>
        /// Starts equal to its DefaultValue and is written only when changed; a null nickname is
        /// skipped as well.
        /// </summary>
        private string _nickname = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        /// <summary>
        /// Optional int with no values defined in this class. It reads 0 both when unset and when
        /// sent as 0.
        /// </summary>
        private int _levelStatus = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"levelStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelStatus
        {
            get { return _levelStatus; }
            set { _levelStatus = value; }
        }

        /// <summary>
        /// Plain varint at tag 10, dropped at 0.
        /// </summary>
        private int _vipLevel = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        /// <summary>
        /// Separate from levelId and playerProgress; an unsent value reads as 0.
        /// </summary>
        private int _playLevel = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"playLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playLevel
        {
            get { return _playLevel; }
            set { _playLevel = value; }
        }

        /// <summary>
        /// Tag 12 int, skipped at 0 like the other optional ints.
        /// </summary>
        private int _expeditionId = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"expeditionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expeditionId
        {
            get { return _expeditionId; }
            set { _expeditionId = value; }
        }

        /// <summary>
        /// A single mecha id, not checked against defenseMecha4Fights here.
        /// </summary>
        private int _mainMechaId = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"mainMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mainMechaId
        {
            get { return _mainMechaId; }
            set { _mainMechaId = value; }
        }

        /// <summary>
        /// String at tag 14, written only when it differs from its DefaultValue.
        /// </summary>
        private string _leaderAvatarUrl = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"leaderAvatarUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string leaderAvatarUrl
        {
            get { return _leaderAvatarUrl; }
            set { _leaderAvatarUrl = value; }
        }

        /// <summary>
        /// Fixed four-byte float after tag byte hex 7D; 0 is not written.
        /// </summary>
        private float _playerNengliangzhi = default(float);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"playerNengliangzhi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float playerNengliangzhi
        {
            get { return _playerNengliangzhi; }
            set { _playerNengliangzhi = value; }
        }
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject through the ref when createIfMissing is
        /// true, so items without unknown tags carry no buffer.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
