/*
 * Server data notice: armyGroupId (tag 1, int), armyGroupName (tag 2, string), invitePlayerName
 * (tag 3, string). Fields missing from the payload keep their initial values (0, "", null or an
 * empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyInviteJoinArmyGroupChanged")]
    public class DataNotifyInviteJoinArmyGroupChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The field initializers below run in this constructor, which protobuf-net calls before
        /// reading, so both names start as empty strings rather than null.
        /// </summary>
        public DataNotifyInviteJoinArmyGroupChanged() {}

        /// <summary>
        /// Varint-encoded, so a negative id would take ten bytes on the wire.
        /// </summary>
        private int _armyGroupId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"armyGroupId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int armyGroupId
        {
            get { return _armyGroupId; }
            set { _armyGroupId = value; }
        }
        /// <summary>
        /// Sent as a UTF-8, length-prefixed string. Because DefaultValue is "", an empty name is
        /// not written and arrives back as "".
        /// </summary>
        private string _armyGroupName = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"armyGroupName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string armyGroupName
        {
            // The setter accepts null. protobuf-net writes nothing for null, so after a round trip
            // the receiver sees "" instead.
            get { return _armyGroupName; }
            set { _armyGroupName = value; }
        }
        /// <summary>
        /// Same encoding and empty-string rule as armyGroupName, under tag 3.
        /// </summary>
        private string _invitePlayerName = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"invitePlayerName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string invitePlayerName
        {
            get { return _invitePlayerName; }
            set { _invitePlayerName = value; }
        }
        /// <summary>
        /// Fields with unknown tags are kept here instead of being discarded.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
