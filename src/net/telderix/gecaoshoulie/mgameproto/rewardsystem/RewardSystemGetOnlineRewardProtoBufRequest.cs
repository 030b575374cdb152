/*
 * Protobuf-net request to claim an online reward, naming the gift by a single integer id in field
 * 1.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardSystemGetOnlineRewardProtoBufRequest")]
    public class RewardSystemGetOnlineRewardProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public RewardSystemGetOnlineRewardProtoBufRequest() {}
        
        /// <summary>
        /// Written as a plain varint because of TwosComplement. An id of 0 equals the DefaultValue
        /// and is not written, so the receiver sees 0 whether it was sent or not. A negative id
        /// would encode as a ten-byte varint.
        /// </summary>
        private int _onlineGiftId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"onlineGiftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int onlineGiftId
        {
            get { return _onlineGiftId; }
            set { _onlineGiftId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
