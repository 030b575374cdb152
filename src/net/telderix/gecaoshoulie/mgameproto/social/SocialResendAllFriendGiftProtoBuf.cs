/*
 * Contracts for resending all friend gifts. Both the request and the response hold a CommErrorInfo
 * in tag 1, and the response also nests the original request under tag 199. The error object is a
 * nested message and is left out when null.
 */
using ProtoBuf;
using System;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialResendAllFriendGiftProtoBufRequest")]
    public class SocialResendAllFriendGiftProtoBufRequest : IExtensible
    {
        /// <summary>
        /// Null until assigned. The type comes from the common namespace, so changes to
        /// CommErrorInfo alter what both messages put on the wire.
        /// </summary>
        private CommErrorInfo _errInfo;
        private IExtension extensionObject;
        
        public SocialResendAllFriendGiftProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialResendAllFriendGiftProtoBufResponse")]
    public class SocialResendAllFriendGiftProtoBufResponse : IExtensible
    {
        private CommErrorInfo _errInfo;
        private SocialResendAllFriendGiftProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialResendAllFriendGiftProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Null by default, in which case tag 1 is not written and a reader sees null. Check it for
        /// null before reading its members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Its type is this file's request class, so a decoded response can hold its own errInfo
        /// and a separate one inside orgReqObj.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialResendAllFriendGiftProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
