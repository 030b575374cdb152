/*
 * Request message with a single int friendType under field 1.
 * SocialgetFriendshipListProtoBufResponse returns it in orgReqObj.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialgetFriendshipListProtoBufRequest")]
    public class SocialgetFriendshipListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public SocialgetFriendshipListProtoBufRequest() {}
        
        /// <summary>
        /// The int codes for friendType are not listed in this class. 0 is the default and is not
        /// sent, so it reads back as 0 whether it was set or not.
        /// </summary>
        private int _friendType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int friendType
        {
            get { return _friendType; }
            set { _friendType = value; }
        }
        /// <summary>
        /// Lazily created store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
