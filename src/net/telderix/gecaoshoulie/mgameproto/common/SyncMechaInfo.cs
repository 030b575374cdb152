/*
 * Carries three int ids, for zone, player and mecha, as protobuf-net fields 1 to 3, storing them
 * as given with no checks.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncMechaInfo")]
    public class SyncMechaInfo : global::ProtoBuf.IExtensible
    {
        public SyncMechaInfo() {}

        /// <summary>
        /// All three fields start at 0, their DefaultValue, so a 0 is not written and a reader that
        /// gets nothing for a field sees 0, which makes 0 look the same as unset.
        /// </summary>
        private int _zoneId = default(int);
        /// <summary>
        /// TwosComplement writes a plain varint, so an id of 300 takes 2 bytes while any negative
        /// id sign-extends to 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }

        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private int _mechaId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }

        /// <summary>
        /// Stays null until the interface method below is called with createIfMissing true, which
        /// creates the object and stores it back through ref.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
