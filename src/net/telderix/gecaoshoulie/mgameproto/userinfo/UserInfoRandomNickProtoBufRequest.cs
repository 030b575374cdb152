/*
 * Request with a zone id as an optional varint integer at field 1 and a string, excludeName, at
 * field 2. A zero id and an empty string are both left off the wire.
 */
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfoRandomNickProtoBufRequest")]
    public class UserInfoRandomNickProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public UserInfoRandomNickProtoBufRequest() {}

        private int _zoneId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }

        /// <summary>
        /// Defaults to string.Empty rather than null, and an empty value is not written, so a
        /// reader that gets no field 2 also ends up with string.Empty.
        /// </summary>
        private string _excludeName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"excludeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string excludeName
        {
            get { return _excludeName; }
            set { _excludeName = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
