/*
 * Message pair for claiming the gift from one friend. The request carries targetFriendId in tag 1,
 * and the response repeats a targetFriendId in tag 1 plus the original request in tag 199. Both
 * ids use the plain varint format, unlike the ZigZag used for friend ids in the send-gift
 * contracts, so each message must be read with its own contract.
 */
using ProtoBuf;
using System;
using ProtoBuf.Meta;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialReceiveFriendGiftProtoBufRequest")]
    public class SocialReceiveFriendGiftProtoBufRequest : IExtensible
    {
        private int _targetFriendId;
        private IExtension extensionObject;
        
        public SocialReceiveFriendGiftProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Under the plain varint format a negative id is written as a ten-byte value. An id of 0
        /// is omitted entirely because it matches DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int targetFriendId
        {
            get { return _targetFriendId; }
            set { _targetFriendId = value; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialReceiveFriendGiftProtoBufResponse")]
    public class SocialReceiveFriendGiftProtoBufResponse : IExtensible
    {
        private int _targetFriendId;
        private SocialReceiveFriendGiftProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialReceiveFriendGiftProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Tag numbers are scoped per message, so this tag 1 is unrelated to the request's tag 1
        /// apart from sharing the same format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int targetFriendId
        {
            get { return _targetFriendId; }
            set { _targetFriendId = value; }
        }

        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialReceiveFriendGiftProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
