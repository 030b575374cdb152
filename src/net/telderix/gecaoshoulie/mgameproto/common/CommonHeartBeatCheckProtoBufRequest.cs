/*
 * Heartbeat request carrying three long time values on tags 1 to 3. Each is a plain varint and is
 * omitted when 0. The heartbeat response declares a field of this type under tag 199, so a reply
 * can carry these values back.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonHeartBeatCheckProtoBufRequest")]
    public class CommonHeartBeatCheckProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public CommonHeartBeatCheckProtoBufRequest() {}

        private long _localTime = default(long);
        /// <summary>
        /// After decoding, a time of 0 cannot be told apart from an unset one, since neither is
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"localTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long localTime
        {
            get { return _localTime; }
            set { _localTime = value; }
        }

        private long _localSqlTimeLong = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"localSqlTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long localSqlTimeLong
        {
            get { return _localSqlTimeLong; }
            set { _localSqlTimeLong = value; }
        }

        /// <summary>
        /// serverTime travels in the request alongside the two local values. As a long varint,
        /// 10^12 takes six bytes and a negative value takes ten.
        /// </summary>
        private long _serverTime = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
