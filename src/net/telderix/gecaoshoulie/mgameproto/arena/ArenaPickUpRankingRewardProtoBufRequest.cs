/*
 * Declares a protobuf-net request message with one optional int at tag 1. Fields the contract does
 * not declare are kept in the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaPickUpRankingRewardProtoBufRequest")]
    public class ArenaPickUpRankingRewardProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArenaPickUpRankingRewardProtoBufRequest() {}
        
        private int _pickUpAwardId = default(int);
        /// <summary>
        /// The value is written as a varint under key 08 only when it is non-zero. A reader that
        /// gets nothing keeps the initializer's 0, and negative values take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pickUpAwardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pickUpAwardId
        {
            get { return _pickUpAwardId; }
            set { _pickUpAwardId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
