/*
 * Request message holding one string, friendNickName, under field 1.
 * SocialsearchForFriendshipProtoBufResponse returns it inside orgReqObj.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialsearchForFriendshipProtoBufRequest")]
    public class SocialsearchForFriendshipProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public SocialsearchForFriendshipProtoBufRequest() {}
        
        /// <summary>
        /// Starts as an empty string, which is also the DefaultValue, so an empty name is not
        /// written and reads back empty. A non-empty name is written as length-prefixed UTF-8.
        /// </summary>
        private string _friendNickName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string friendNickName
        {
            get { return _friendNickName; }
            set { _friendNickName = value; }
        }
        /// <summary>
        /// Lazily created store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
