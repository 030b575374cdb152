/*
 * Reply to a plunder fight start. It carries two repeated int id lists, map id, fight time, a
 * validation string, the target zone and player ids, an optional EnterFightData message, and the
 * start request under field 199. Scalars equal to zero or "" and null messages are omitted on
 * write, and empty lists write nothing. A reader that gets any field missing sees its default.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftPlunderStartFightProtoBufResponse")]
    public class StarCraftPlunderStartFightProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public StarCraftPlunderStartFightProtoBufResponse() {}

        /// <summary>
        /// Getter-only repeated field 1. On read, ids are appended to this list, so deserializing
        /// into an instance that already has entries adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attackMechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"attackMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> attackMechaIds
        {
            get { return _attackMechaIds; }
        }

        /// <summary>
        /// Repeated field 2 with the same rules as field 1. The two lists are separate, and nothing
        /// here ties their lengths together.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _defenceMechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"defenceMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> defenceMechaIds
        {
            get { return _defenceMechaIds; }
        }

        /// <summary>
        /// Varint int at field 3, omitted when it is zero.
        /// </summary>
        private int _mapId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        /// <summary>
        /// Plain int at field 4. Zero is not written and reads back as zero.
        /// </summary>
        private int _fightTime = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightTime
        {
            get { return _fightTime; }
            set { _fightTime = value; }
        }

        /// <summary>
        /// String field 5. An empty value matches the default and is dropped on write.
        /// </summary>
        private string _validateCode = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"validateCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string validateCode
        {
            get { return _validateCode; }
            set { _validateCode = value; }
        }

        private int _plunderZoneId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"plunderZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int plunderZoneId
        {
            get { return _plunderZoneId; }
            set { _plunderZoneId = value; }
        }

        /// <summary>
        /// Field 7 here, while the request puts plunderPlayerId at field 2. Each message numbers
        /// its own fields.
        /// </summary>
        private int _plunderPlayerId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"plunderPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int plunderPlayerId
        {
            get { return _plunderPlayerId; }
            set { _plunderPlayerId = value; }
        }

        /// <summary>
        /// Nested EnterFightData at field 8. A null value is skipped, so code reading this reply
        /// has to handle null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }

        /// <summary>
        /// Nested start request, whose mechaIds list travels inside field 199.
        /// </summary>
        private StarCraftPlunderStartFightProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StarCraftPlunderStartFightProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        /// <summary>
        /// Holds unknown fields for round-tripping. It is created only when GetExtensionObject is
        /// asked with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
