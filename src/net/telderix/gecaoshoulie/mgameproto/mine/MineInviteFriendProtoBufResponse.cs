/*
 * Reply with an error block in field 1 and, in field 199, a MineInviteFriendProtoBufRequest. When
 * that field is present, the friendPlayerId it holds can be read back from the reply.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineInviteFriendProtoBufResponse")]
    public class MineInviteFriendProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public MineInviteFriendProtoBufResponse() {}

        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// A length-delimited nested message. When field 199 is missing this property stays null,
        /// so reaching friendPlayerId through it needs a null check first.
        /// </summary>
        private MineInviteFriendProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MineInviteFriendProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
  
        /// <summary>
        /// Unknown-field store; protobuf-net fills it when the wire carries tags this class doesn't
        /// map.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
