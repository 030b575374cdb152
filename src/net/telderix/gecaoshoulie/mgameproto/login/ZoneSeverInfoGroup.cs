/*
 * Protocol-buffer message that names one group and carries its zone servers as a repeated field.
 * Fields with unknown tags are kept in an extension object, so they survive a read and a rewrite.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZoneSeverInfoGroup")]
    public class ZoneSeverInfoGroup : global::ProtoBuf.IExtensible
    {
        public ZoneSeverInfoGroup() {}

        /// <summary>
        /// Starts as an empty string, matching the DefaultValue below, so a group whose name was
        /// never sent reads back as empty.
        /// </summary>
        private string _groupName = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        /// <summary>
        /// The list is read-only, so deserialization adds elements to this same instance; reading
        /// into an existing object appends to its servers instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ZoneServerInfoWithStatus> _zone_server_info = new global::System.Collections.Generic.List<ZoneServerInfoWithStatus>();
        [global::ProtoBuf.ProtoMember(2, Name=@"zone_server_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ZoneServerInfoWithStatus> zone_server_info
        {
            get { return _zone_server_info; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
