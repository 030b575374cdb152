/*
 * Protobuf-net reply to the online-reward claim. Its declared content is the claim request,
 * including that request's onlineGiftId, nested under field 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardSystemGetOnlineRewardProtoBufResponse")]
    public class RewardSystemGetOnlineRewardProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public RewardSystemGetOnlineRewardProtoBufResponse() {}
        
        /// <summary>
        /// Null unless a request is assigned. With DefaultValue null the serializer drops the field
        /// entirely, and deserializing a message without tag 199 leaves it null.
        /// </summary>
        private RewardSystemGetOnlineRewardProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardSystemGetOnlineRewardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
