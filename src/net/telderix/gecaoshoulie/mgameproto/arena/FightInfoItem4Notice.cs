/*
 * Declares a protobuf-net message with two optional ints at tags 1 and 2. Each is written as a
 * varint and left out when it is 0.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    /// <summary>
    /// Ranking change pushed with DataNotifyArenaRankInfoChanged: the ranking now and by how much it moved.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightInfoItem4Notice")]
    public class FightInfoItem4Notice : global::ProtoBuf.IExtensible
    {
        public FightInfoItem4Notice() {}
        
        private int _currentNum = default(int);
        /// <summary>
        /// The key is 08. A value of 0 is left out, so a receiver reads 0 whether it was sent or
        /// not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }
        private int _rankingNum = default(int);
        /// <summary>
        /// The key is 10. A drop written as a negative number, such as -2, takes ten bytes, and 0
        /// is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankingNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankingNum
        {
            get { return _rankingNum; }
            set { _rankingNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
