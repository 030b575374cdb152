/*
 * Result block shared by the guest, password and LoginbyQuaveLor replies. It holds the user id, a
 * sid, a notice string and an optional ClientVersionUpdateConfig. It also holds zone server data:
 * a default id, grouped info, two id lists, a full server list, and an optional LoginServerArray.
 * Scalars and nested messages are written only when non-default or non-null. The four lists are
 * readonly and never null, and protobuf-net appends to them on read.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginedCommonResultInfo")]
    public class LoginedCommonResultInfo : global::ProtoBuf.IExtensible
    {
        public LoginedCommonResultInfo() {}

        /// <summary>
        /// A userid of 0 is never written; a reader gets 0 both when the sender set 0 and when it
        /// left the field out.
        /// </summary>
        private int _userid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }

        /// <summary>
        /// Empty unless the sender wrote tag 2; the class does not check its format or length.
        /// </summary>
        private string _sid = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sid
        {
            get { return _sid; }
            set { _sid = value; }
        }

        private string _worldNotify = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"worldNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string worldNotify
        {
            get { return _worldNotify; }
            set { _worldNotify = value; }
        }

        /// <summary>
        /// Nested length-prefixed message, null when absent, so check for null before reading its
        /// fields.
        /// </summary>
        private ClientVersionUpdateConfig _clientVersionUpdateConfig = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clientVersionUpdateConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ClientVersionUpdateConfig clientVersionUpdateConfig
        {
            get { return _clientVersionUpdateConfig; }
            set { _clientVersionUpdateConfig = value; }
        }

        /// <summary>
        /// An id only; nothing in this class checks that it matches a zone_id in all_zone_servers
        /// or an id in the other lists.
        /// </summary>
        private int _default_zone_server_id = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"default_zone_server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int default_zone_server_id
        {
            get { return _default_zone_server_id; }
            set { _default_zone_server_id = value; }
        }

        /// <summary>
        /// Readonly and never null. Deserializing into an existing instance appends to whatever the
        /// list already holds rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ZoneSeverInfoGroup> _zone_server_info_groups = new global::System.Collections.Generic.List<ZoneSeverInfoGroup>();
        [global::ProtoBuf.ProtoMember(6, Name=@"zone_server_info_groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ZoneSeverInfoGroup> zone_server_info_groups
        {
            get { return _zone_server_info_groups; }
        }

        /// <summary>
        /// IsPacked is not set, so each id is written with its own key. For example, [5, 12, 300]
        /// takes (1+1) + (1+1) + (1+2) = 7 bytes, since 300 needs a two-byte varint.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _logined_zone_server_ids = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(7, Name=@"logined_zone_server_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> logined_zone_server_ids
        {
            get { return _logined_zone_server_ids; }
        }

        /// <summary>
        /// Same unpacked encoding as logined_zone_server_ids. Duplicates and order are kept exactly
        /// as sent, with no check against all_zone_servers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _recommend_zone_server_ids = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(8, Name=@"recommend_zone_server_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> recommend_zone_server_ids
        {
            get { return _recommend_zone_server_ids; }
        }

        /// <summary>
        /// One length-prefixed ZoneServerInfoWithStatus per entry under tag 9, in sender order; an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ZoneServerInfoWithStatus> _all_zone_servers = new global::System.Collections.Generic.List<ZoneServerInfoWithStatus>();
        [global::ProtoBuf.ProtoMember(9, Name=@"all_zone_servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ZoneServerInfoWithStatus> all_zone_servers
        {
            get { return _all_zone_servers; }
        }

        /// <summary>
        /// Null when tag 10 is absent, which is different from a present wrapper whose ipPortList
        /// is empty.
        /// </summary>
        private LoginServerArray _loginServerArray = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"loginServerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginServerArray loginServerArray
        {
            get { return _loginServerArray; }
            set { _loginServerArray = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
