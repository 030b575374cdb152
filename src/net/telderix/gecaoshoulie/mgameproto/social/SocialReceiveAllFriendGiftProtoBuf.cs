/*
 * Contracts for claiming every pending friend gift at once. The request is empty, and the response
 * carries a list of friend ids in receivedFriendId, with the request echoed under tag 199.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.social;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialReceiveAllFriendGiftProtoBufRequest")]
    public class SocialReceiveAllFriendGiftProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        public SocialReceiveAllFriendGiftProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [Serializable, ProtoContract(Name=@"SocialReceiveAllFriendGiftProtoBufResponse")]
    public class SocialReceiveAllFriendGiftProtoBufResponse : IExtensible
    {
        /// <summary>
        /// Readonly and initialized here, so receivedFriendId is never null. Duplicates and order
        /// are kept exactly as added.
        /// </summary>
        private readonly List<int> _receivedFriendId = new List<int>();
        private SocialReceiveAllFriendGiftProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialReceiveAllFriendGiftProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        [ProtoBuf.ProtoMember(1, Name=@"receivedFriendId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> receivedFriendId
        {
            get { return _receivedFriendId; }
        }

        /// <summary>
        /// Null by default and then omitted from the wire. Set it to the request object to send it
        /// back nested under tag 199.
        /// </summary>
        [ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialReceiveAllFriendGiftProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
