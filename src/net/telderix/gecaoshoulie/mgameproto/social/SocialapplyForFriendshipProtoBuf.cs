/*
 * Same shape as the start-apply contracts but under its own message names: a list of target ids
 * goes out, and integer results, FriendShipInfo4ClientInfo entries and the echoed request come
 * back. protobuf-net matches fields by tag number rather than class name, so bytes from one pair
 * decode into the other.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.social;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialapplyForFriendshipProtoBufRequest")]
    public class SocialapplyForFriendshipProtoBufRequest : IExtensible
    {
        /// <summary>
        /// Readonly, so the same list instance serves for the life of the request. Callers add ids
        /// to it rather than assign a new list.
        /// </summary>
        private readonly List<int> _targetFriends = new List<int>();
        private IExtension extensionObject;
        
        public SocialapplyForFriendshipProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name=@"targetFriends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> targetFriends
        {
            get { return _targetFriends; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialapplyForFriendshipProtoBufResponse")]
    public class SocialapplyForFriendshipProtoBufResponse : IExtensible
    {
        private readonly List<int> _applyResultList = new List<int>();
        /// <summary>
        /// Starts empty, and decoded entries are appended to this same list. Merging a second
        /// payload into an existing response therefore adds to the earlier entries.
        /// </summary>
        private readonly List<FriendShipInfo4ClientInfo> _friendShipInfo4ClientList = new List<FriendShipInfo4ClientInfo>();
        private SocialapplyForFriendshipProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialapplyForFriendshipProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name=@"applyResultList", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public List<int> applyResultList
        {
            get { return _applyResultList; }
        }
        
        [global::ProtoBuf.ProtoMember(3, Name=@"friendShipInfo4ClientList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendShipInfo4ClientInfo> friendShipInfo4ClientList
        {
            get { return _friendShipInfo4ClientList; }
        }

        /// <summary>
        /// Attribute order does not matter here. DefaultValue null still keeps an unset echo off
        /// the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SocialapplyForFriendshipProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
