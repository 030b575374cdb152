/*
 * Message pair for sending a gift to one friend. The request names targetFriendId, and the
 * response returns targetFriend and newestFriendshipPoint, both ZigZag in tags 1 and 2, plus the
 * original request in tag 199. The friend id has different property names in the request and the
 * response but the same tag 1, since only tag numbers reach the wire.
 */
using ProtoBuf;
using System;
using net.telderix.gecaoshoulie.mgameproto.social;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialSendFriendGiftProtoBufRequest")]
    public class SocialSendFriendGiftProtoBufRequest : IExtensible
    {
        private int _targetFriendId;
        private IExtension extensionObject;
        
        public SocialSendFriendGiftProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// ZigZag here differs from the plain varint used for targetFriendId in the receive-gift
        /// request, so each message must be decoded with its own contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetFriendId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int targetFriendId
        {
            get { return _targetFriendId; }
            set { _targetFriendId = value; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialSendFriendGiftProtoBufResponse")]
    public class SocialSendFriendGiftProtoBufResponse : IExtensible
    {
        private int _targetFriend;
        private int _newestFriendshipPoint;
        private SocialSendFriendGiftProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialSendFriendGiftProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetFriend", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int targetFriend
        {
            get { return _targetFriend; }
            set { _targetFriend = value; }
        }

        /// <summary>
        /// Written only when non-zero, so a point total of 0 reads back as 0 from the default. A
        /// negative total such as -3 costs one byte, as ZigZag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newestFriendshipPoint", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int newestFriendshipPoint
        {
            get { return _newestFriendshipPoint; }
            set { _newestFriendshipPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialSendFriendGiftProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
