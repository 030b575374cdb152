/*
 * Response message with its own friendIdList under field 1 and the request under field 199. Its
 * list is separate from the one inside orgReqObj, so the two lists can hold different ids.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialgiveUpFriendshipProtoBufResponse")]
    public class SocialgiveUpFriendshipProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public SocialgiveUpFriendshipProtoBufResponse() {}
        
        /// <summary>
        /// Field 1, unpacked ints written in list order. A negative id costs ten bytes as a
        /// TwosComplement varint.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _friendIdList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"friendIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> friendIdList
        {
            get { return _friendIdList; }
        }
  
        /// <summary>
        /// Left out when null. When set, the request's own friendIdList is nested inside field 199.
        /// </summary>
        private SocialgiveUpFriendshipProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SocialgiveUpFriendshipProtoBufRequest orgReqObj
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
