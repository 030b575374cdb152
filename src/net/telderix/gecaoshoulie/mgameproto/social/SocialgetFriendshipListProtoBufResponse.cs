/*
 * Response message with four repeated fields and the request it answers: two lists of
 * FriendShipInfo4ClientInfo under fields 1 and 2, two lists of int friend ids under fields 3 and
 * 4, and orgReqObj under field 199. Each list is readonly and created with the object, so a caller
 * can read it or add to it at once without a null check. Nothing in this class links the id lists
 * to the friend entries; any link is made by the code that reads them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialgetFriendshipListProtoBufResponse")]
    public class SocialgetFriendshipListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public SocialgetFriendshipListProtoBufResponse() {}
        
        /// <summary>
        /// Field 1. Entries are written one record each in list order and appended on read, so an
        /// entry sent twice is read back twice.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendShipInfo4ClientInfo> _acceptedFriendList = new global::System.Collections.Generic.List<FriendShipInfo4ClientInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"acceptedFriendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendShipInfo4ClientInfo> acceptedFriendList
        {
            get { return _acceptedFriendList; }
        }
  
        /// <summary>
        /// Field 2, with the same element type and rules as field 1. Nothing here stops an entry
        /// from appearing in both lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendShipInfo4ClientInfo> _applyingFriendList = new global::System.Collections.Generic.List<FriendShipInfo4ClientInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"applyingFriendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendShipInfo4ClientInfo> applyingFriendList
        {
            get { return _applyingFriendList; }
        }
  
        /// <summary>
        /// Field 3, not packed, so each id carries its own tag byte. For example, three ids of
        /// value 7 take six bytes: one tag byte and one value byte each.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _sendedGiftFriendId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"sendedGiftFriendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> sendedGiftFriendId
        {
            get { return _sendedGiftFriendId; }
        }
  
        /// <summary>
        /// Field 4, with the same encoding as field 3. Duplicate ids are kept as sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _receivedGiftFriendId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"receivedGiftFriendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> receivedGiftFriendId
        {
            get { return _receivedGiftFriendId; }
        }
  
        /// <summary>
        /// Null by default and then left out. Set it to the request being answered to send that
        /// request back under field 199.
        /// </summary>
        private SocialgetFriendshipListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SocialgetFriendshipListProtoBufRequest orgReqObj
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
