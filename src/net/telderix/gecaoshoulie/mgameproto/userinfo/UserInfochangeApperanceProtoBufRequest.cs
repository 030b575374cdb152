/*
 * A protobuf-net request message carrying one int, newMechaId, as field 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfochangeApperanceProtoBufRequest")]
    public class UserInfochangeApperanceProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public UserInfochangeApperanceProtoBufRequest() {}

        private int _newMechaId = default(int);
        /// <summary>
        /// Since the default is 0, an id of 0 is not written and an absent field reads as 0;
        /// TwosComplement makes it a plain varint, so a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newMechaId
        {
            get { return _newMechaId; }
            set { _newMechaId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
