/*
 * Response message listing FriendShipInfo4ClientInfo entries under field 1 and holding the request
 * under field 199. The list is readonly and ready on construction, and a read fills it by
 * appending.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialsearchForFriendshipProtoBufResponse")]
    public class SocialsearchForFriendshipProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public SocialsearchForFriendshipProtoBufResponse() {}
        
        /// <summary>
        /// Each entry is written as a nested message with its own length prefix. An empty list
        /// means nothing is written for field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendShipInfo4ClientInfo> _friendShipInfo4Client = new global::System.Collections.Generic.List<FriendShipInfo4ClientInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"friendShipInfo4Client", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendShipInfo4ClientInfo> friendShipInfo4Client
        {
            get { return _friendShipInfo4Client; }
        }
  
        /// <summary>
        /// Null by default and then left out. When set, the searched nickname travels back inside
        /// it.
        /// </summary>
        private SocialsearchForFriendshipProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SocialsearchForFriendshipProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Lazily created store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
