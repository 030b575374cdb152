/*
 * Response message whose only declared field is orgReqObj, number 199, which holds a
 * SocialgetFriendInfoDetailProtoBufRequest with its friendId. Any other field that is read in
 * stays in the extension store.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialgetFriendInfoDetailProtoBufResponse")]
    public class SocialgetFriendInfoDetailProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public SocialgetFriendInfoDetailProtoBufResponse() {}
        
        /// <summary>
        /// Null unless set, and left out of the output when null. Field number 199 is above 15, so
        /// its tag takes two bytes on the wire.
        /// </summary>
        private SocialgetFriendInfoDetailProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SocialgetFriendInfoDetailProtoBufRequest orgReqObj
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
