/*
 * Describes one ranked guild as a protobuf-net message with six optional members on tags 1 to 6,
 * all with one-byte keys. Each member equal to its default is not written. As a result, a reader
 * cannot tell a rank of 0 from a rank that was never sent. Nothing in the class ties rank to the
 * order of points; both are plain values set by whoever builds the message.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel {
    /// <summary>
    /// One guild in the rebel hunt ranking: rank, guild, points and the reward each member gets.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyGroupRankEntity")]
    public class ArmyGroupRankEntity : global::ProtoBuf.IExtensible
    {
        public ArmyGroupRankEntity() {}
        
        private int _rank = default(int);
        /// <summary>
        /// rank is a plain int varint; a rank of 0 is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _groupId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        /// <summary>
        /// groupName starts as "", so reading without tag 3 gives "" rather than null.
        /// </summary>
        private string _groupName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"groupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }
        private int _points = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }
        private int _currencyType = default(int);
        /// <summary>
        /// currencyType and coins are two separate optional ints. If only one is sent, the other
        /// reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }
        private int _coins = default(int);
        /// <summary>
        /// coins is an int, so it holds at most int.MaxValue. A value of 1000 is written as the key
        /// byte plus a two-byte varint, since 1000 is at least 128 and below 16384.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"coins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int coins
        {
            get { return _coins; }
            set { _coins = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
