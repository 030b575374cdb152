/*
 * Request message holding a list of friend ids under field 1.
 * SocialgiveUpFriendshipProtoBufResponse has its own list under the same field number and carries
 * this request in orgReqObj.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialgiveUpFriendshipProtoBufRequest")]
    public class SocialgiveUpFriendshipProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public SocialgiveUpFriendshipProtoBufRequest() {}
        
        /// <summary>
        /// Readonly and never null. An empty list writes no bytes, and the message then decodes
        /// with an empty list. Each id is written with its own tag rather than packed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _friendIdList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"friendIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> friendIdList
        {
            get { return _friendIdList; }
        }
  
        /// <summary>
        /// Lazily created store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
