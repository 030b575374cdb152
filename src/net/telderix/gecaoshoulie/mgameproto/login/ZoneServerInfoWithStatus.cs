/*
 * Describes one zone server with ten optional fields under tags 1 to 10. The fields are two ids, a
 * title, an address and port, a ServerStatusEnum status, a player level, a long time value, an int
 * flag and a tips string. Each is written only when it differs from its default: 0, the empty
 * string or STATUS_UNKNOW. LoginedCommonResultInfo carries a list of these under tag 9.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZoneServerInfoWithStatus")]
    public class ZoneServerInfoWithStatus : global::ProtoBuf.IExtensible
    {
        public ZoneServerInfoWithStatus() {}

        /// <summary>
        /// zone_id and zone_id_show are independent fields; the class keeps no relation between
        /// them, and either may be 0 when absent.
        /// </summary>
        private int _zone_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zone_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zone_id
        {
            get { return _zone_id; }
            set { _zone_id = value; }
        }

        private int _zone_id_show = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zone_id_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zone_id_show
        {
            get { return _zone_id_show; }
            set { _zone_id_show = value; }
        }

        /// <summary>
        /// Display text sent unchanged; an empty title reads back as the empty string.
        /// </summary>
        private string _zone_title = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zone_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string zone_title
        {
            get { return _zone_title; }
            set { _zone_title = value; }
        }

        /// <summary>
        /// The address is kept as a plain string, with no parsing or validation.
        /// </summary>
        private string _serverIp = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string serverIp
        {
            get { return _serverIp; }
            set { _serverIp = value; }
        }

        /// <summary>
        /// No range check is made, so any int is accepted. A port such as 8080 needs a two-byte
        /// varint because it lies between 128 and 16383, and a negative value would take ten bytes.
        /// </summary>
        private int _serverPort = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int serverPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }

        /// <summary>
        /// Defaults to STATUS_UNKNOW, and a status equal to that default is not written, so a
        /// reader cannot tell it from an absent field. The enum is encoded as a varint of its
        /// numeric value.
        /// </summary>
        private ServerStatusEnum _serverStatus = ServerStatusEnum.STATUS_UNKNOW;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"serverStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ServerStatusEnum.STATUS_UNKNOW)]
        public ServerStatusEnum serverStatus
        {
            get { return _serverStatus; }
            set { _serverStatus = value; }
        }

        /// <summary>
        /// A playerLevel of 0 is omitted on the wire, so it reads back the same as no level.
        /// </summary>
        private int _playerLevel = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }

        /// <summary>
        /// A long varint: 1,000,000,000 lies between 2^28 and 2^35 and so takes five bytes, while 0
        /// is not written at all.
        /// </summary>
        private long _open_time = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"open_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long open_time
        {
            get { return _open_time; }
            set { _open_time = value; }
        }

        /// <summary>
        /// Kept as an int, not a bool, so any value the sender writes is preserved; only 0 is
        /// omitted.
        /// </summary>
        private int _isWhiteListUser = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isWhiteListUser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isWhiteListUser
        {
            get { return _isWhiteListUser; }
            set { _isWhiteListUser = value; }
        }

        /// <summary>
        /// Free text sent when non-empty; otherwise it reads back as the empty string.
        /// </summary>
        private string _tips = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }

        /// <summary>
        /// Keeps fields with tags outside 1 to 10 so that they are re-emitted on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
