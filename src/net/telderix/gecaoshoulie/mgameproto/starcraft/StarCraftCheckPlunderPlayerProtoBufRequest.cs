/*
 * Request that names a zone and a player through two optional varint integers at fields 1 and 2.
 * Each is skipped on write when it is zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftCheckPlunderPlayerProtoBufRequest")]
    public class StarCraftCheckPlunderPlayerProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public StarCraftCheckPlunderPlayerProtoBufRequest() {}

        /// <summary>
        /// Only the number 1 goes on the wire, not the name, so any message whose field 1 is a
        /// varint can be read into this member.
        /// </summary>
        private int _plunderZoneId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"plunderZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int plunderZoneId
        {
            get { return _plunderZoneId; }
            set { _plunderZoneId = value; }
        }

        private int _plunderPlayerId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plunderPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int plunderPlayerId
        {
            get { return _plunderPlayerId; }
            set { _plunderPlayerId = value; }
        }

        /// <summary>
        /// Holds fields read from the wire that this class does not declare, so a read followed by
        /// a write keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
