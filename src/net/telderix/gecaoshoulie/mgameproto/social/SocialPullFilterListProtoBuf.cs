/*
 * Request and response for fetching the blocked-player list. The request has no fields of its own.
 * The response holds a list of FriendShipInfo4ClientInfo entries and, under tag 199, the request
 * that produced it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.social;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialPullFilterListProtoBufRequest")]
    public class SocialPullFilterListProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        public SocialPullFilterListProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [Serializable, ProtoContract(Name=@"SocialPullFilterListProtoBufResponse")]
    public class SocialPullFilterListProtoBufResponse : IExtensible
    {
        /// <summary>
        /// Created once and never reassigned, so filteredPlayer is never null and callers fill it
        /// with Add instead of replacing it.
        /// </summary>
        private readonly List<FriendShipInfo4ClientInfo> _filteredPlayer = new List<FriendShipInfo4ClientInfo>();
        private SocialPullFilterListProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialPullFilterListProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        [ProtoMember(1, Name=@"filteredPlayer", DataFormat = DataFormat.Default)]
        public List<FriendShipInfo4ClientInfo> filteredPlayer
        {
            get { return _filteredPlayer; }
        }

        /// <summary>
        /// Tag 199 nests the echoed request as a sub-message. At its null default nothing is
        /// written, so a reader sees null unless the sender set it.
        /// </summary>
        [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SocialPullFilterListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
