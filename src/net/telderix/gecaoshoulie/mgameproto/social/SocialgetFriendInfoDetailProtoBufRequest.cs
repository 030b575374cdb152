/*
 * Request message that carries one friend id as field 1. SocialgetFriendInfoDetailProtoBufResponse
 * returns it in its orgReqObj field.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialgetFriendInfoDetailProtoBufRequest")]
    public class SocialgetFriendInfoDetailProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public SocialgetFriendInfoDetailProtoBufRequest() {}
        
        /// <summary>
        /// The default 0 is not written, so a request for id 0 goes out with no fields and decodes
        /// back to friendId 0.
        /// </summary>
        private int _friendId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int friendId
        {
            get { return _friendId; }
            set { _friendId = value; }
        }
        /// <summary>
        /// Store for unknown fields, created only when GetExtensionObject asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
