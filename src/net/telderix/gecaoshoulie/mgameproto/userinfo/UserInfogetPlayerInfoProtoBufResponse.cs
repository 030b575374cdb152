/*
 * A protobuf-net response message with a repeated list of ArenaUserInfo at field 1 and a nested
 * UserInfogetPlayerInfoProtoBufRequest in orgReqObj at field 199.
 */
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfogetPlayerInfoProtoBufResponse")]
    public class UserInfogetPlayerInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public UserInfogetPlayerInfoProtoBufResponse() {}

        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo> _targetPlayerInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo>();
        /// <summary>
        /// Each ArenaUserInfo is written as its own length-prefixed entry under field 1, in list
        /// order; an empty list writes nothing, and reading appends to the existing list since
        /// there is no setter.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"targetPlayerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo> targetPlayerInfos
        {
            get { return _targetPlayerInfos; }
        }

        private UserInfogetPlayerInfoProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Null writes nothing; without field 199 on the wire it stays null after a read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UserInfogetPlayerInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
