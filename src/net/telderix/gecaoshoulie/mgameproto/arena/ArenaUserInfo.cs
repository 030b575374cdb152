/*
 * Declares a protobuf-net record of a player's arena data: identity and display integers, level
 * and ranking integers, a long counter and two further strings. It also holds a repeated list of
 * MechaInfo messages from the herogrow namespace and a repeated list of int ids. Scalars default
 * to 0 or the empty string and are left off the wire at those defaults. The two lists are never
 * null and grow as entries are decoded. Instances are the elements of both lists in
 * ArenaGetArenaHeroListProtoBufResponse.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaUserInfo")]
    public class ArenaUserInfo : global::ProtoBuf.IExtensible
    {
        public ArenaUserInfo() {}
        
        private int _playerId = default(int);
        /// <summary>
        /// Tag numbers, not declaration order, fix the wire layout. Tags 1 to 16 are all used in
        /// this class, so a new field needs 17 or higher.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private string _userName = "";
        /// <summary>
        /// An empty userName is not written, and an absent one reads back as the empty string. A
        /// null assigned here is also skipped, so it reaches the reader as the empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private int _userAvatar = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"userAvatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int userAvatar
        {
            get { return _userAvatar; }
            set { _userAvatar = value; }
        }
        private int _userLevel = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"userLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int userLevel
        {
            get { return _userLevel; }
            set { _userLevel = value; }
        }
        private int _vipLevel = default(int);
        /// <summary>
        /// vipLevel sits among the early fields in source but uses tag 15. protobuf-net writes
        /// members in tag order, so it is encoded after tag 14.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        private int _userRanking = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"userRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int userRanking
        {
            get { return _userRanking; }
            set { _userRanking = value; }
        }
        private int _userRankingTitle = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"userRankingTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int userRankingTitle
        {
            get { return _userRankingTitle; }
            set { _userRankingTitle = value; }
        }
        private int _maxRanking = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxRanking
        {
            get { return _maxRanking; }
            set { _maxRanking = value; }
        }
        private int _arenaPoint = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"arenaPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arenaPoint
        {
            get { return _arenaPoint; }
            set { _arenaPoint = value; }
        }
        private int _maxPoint = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"maxPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPoint
        {
            get { return _maxPoint; }
            set { _maxPoint = value; }
        }
        private long _leftPKTimes = default(long);
        /// <summary>
        /// leftPKTimes is a long encoded as a varint, so values up to 127 take one byte. A negative
        /// value takes ten bytes, the same as for the int fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"leftPKTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long leftPKTimes
        {
            get { return _leftPKTimes; }
            set { _leftPKTimes = value; }
        }
        private int _lineupCE = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lineupCE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lineupCE
        {
            get { return _lineupCE; }
            set { _lineupCE = value; }
        }
        private string _userAvatarUrl = "";
        /// <summary>
        /// userAvatarUrl at tag 11 is separate from the int userAvatar at tag 3. Both can be
        /// present, and each is omitted when it holds its default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"userAvatarUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string userAvatarUrl
        {
            get { return _userAvatarUrl; }
            set { _userAvatarUrl = value; }
        }
        private string _legionName = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"legionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string legionName
        {
            get { return _legionName; }
            set { _legionName = value; }
        }
        /// <summary>
        /// Each MechaInfo is written as a separate length-prefixed tag-12 entry. The list is
        /// created once here and only filled in place, so callers add to it rather than assign it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechas = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
        [global::ProtoBuf.ProtoMember(12, Name=@"mechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas
        {
            get { return _mechas; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _mechaIds4AttackBattleArray = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// This is an unpacked repeated int list at tag 13. Element order on the wire follows the
        /// list order and is kept on decode, and duplicates are kept as they are.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"mechaIds4AttackBattleArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds4AttackBattleArray
        {
            get { return _mechaIds4AttackBattleArray; }
        }
  
        /// <summary>
        /// Holds fields not declared in this class, so data from a peer using more tags is kept and
        /// written back on re-serialize. It stays null until GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
