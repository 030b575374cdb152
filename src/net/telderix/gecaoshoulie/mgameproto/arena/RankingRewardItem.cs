/*
 * Declares a protobuf-net message with an int rankingNum at tag 1 and a repeated int list
 * pickUpAwardIds at tag 4, the same layout PointRewardItem uses.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankingRewardItem")]
    public class RankingRewardItem : global::ProtoBuf.IExtensible
    {
        public RankingRewardItem() {}
        
        private int _rankingNum = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankingNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankingNum
        {
            get { return _rankingNum; }
            set { _rankingNum = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _pickUpAwardIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Both item types share tag numbers and wire types, so bytes written from one decode into
        /// the other without error, and rankingNum reads the value stored as totalPoint. Only the
        /// type chosen by the reader tells them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"pickUpAwardIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pickUpAwardIds
        {
            get { return _pickUpAwardIds; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
