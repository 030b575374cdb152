/*
 * A protobuf-net request message holding a list of int ids as repeated field 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfogetPlayerInfoProtoBufRequest")]
    public class UserInfogetPlayerInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public UserInfogetPlayerInfoProtoBufRequest() {}

        private readonly global::System.Collections.Generic.List<int> _targetPlayerIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No setter, so protobuf-net appends read items to the list already there. Each id goes
        /// out as a separate field 1 entry in list order, duplicates kept; an empty list writes
        /// nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"targetPlayerIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> targetPlayerIds
        {
            get { return _targetPlayerIds; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
