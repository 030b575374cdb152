/*
 * Request and response for sending friendship applications to several players at once. The request
 * holds a list of target ids. The response returns a list of integer results, a list of
 * FriendShipInfo4ClientInfo entries and the echoed request. Every list is created once and filled
 * in place.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.social;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialStartApplyForFriendshipProtoBufRequest")]
    public class SocialStartApplyForFriendshipProtoBufRequest : IExtensible
    {
        /// <summary>
        /// Never null. An empty list means no targets, and duplicates are kept as added.
        /// </summary>
        private readonly List<int> _targetFriends = new List<int>();
        private IExtension extensionObject;
        
        public SocialStartApplyForFriendshipProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name=@"targetFriends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> targetFriends
        {
            get { return _targetFriends; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialStartApplyForFriendshipProtoBufResponse")]
    public class SocialStartApplyForFriendshipProtoBufResponse : IExtensible
    {
        private readonly List<int> _applyResultList = new List<int>();
        private readonly List<FriendShipInfo4ClientInfo> _friendShipInfo4ClientList = new List<FriendShipInfo4ClientInfo>();
        private SocialStartApplyForFriendshipProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialStartApplyForFriendshipProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        /// <summary>
        /// Repeated ZigZag integers in tag 1, written unpacked as one tag-value pair per item. A
        /// result of -1 therefore costs two bytes: the tag and ZigZag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"applyResultList", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public List<int> applyResultList
        {
            get { return _applyResultList; }
        }
        
        /// <summary>
        /// The class does not tie the length or order of this list to applyResultList; any pairing
        /// between the two lists is up to the sender.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"friendShipInfo4ClientList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendShipInfo4ClientInfo> friendShipInfo4ClientList
        {
            get { return _friendShipInfo4ClientList; }
        }

        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialStartApplyForFriendshipProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
