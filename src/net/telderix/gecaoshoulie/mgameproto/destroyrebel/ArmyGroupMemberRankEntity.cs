/*
 * Describes one ranked guild member as a protobuf-net message with four optional members on tags 1
 * to 4, each with a one-byte key. A member equal to its default (0, or "" for playerName) is left
 * off the wire, so an instance with every member at its default serializes to zero bytes. When
 * reading, a missing tag leaves the initializer value in place.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel {
    /// <summary>
    /// One member in the guild's rebel hunt contribution ranking: player, points and reward.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyGroupMemberRankEntity")]
    public class ArmyGroupMemberRankEntity : global::ProtoBuf.IExtensible
    {
        public ArmyGroupMemberRankEntity() {}
        
        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        /// <summary>
        /// playerName starts as "", so a message read without tag 2 gives "" and not null. A null
        /// name is not written and also comes back as "".
        /// </summary>
        private string _playerName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        /// <summary>
        /// points is a plain varint. A positive score of 1000 takes two bytes after its key, while
        /// any negative value takes ten.
        /// </summary>
        private int _points = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }
        /// <summary>
        /// rewardId is only a number here; this class does not resolve it to a reward.
        /// </summary>
        private int _rewardId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
