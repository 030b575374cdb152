/*
 * Carries the reply to a capture fight start as a protobuf-net message. It holds two repeated
 * integer id lists, an optional nested EnterFightData, a validation string, zone, player and
 * sequence integers, and the matching request returned under field 199. Integer fields use plain
 * varint encoding. An optional scalar equal to its declared default is left off the wire, so a
 * reader sees zero, empty or null for anything absent. Fields that this contract does not declare
 * are kept in the extension store, so they are written back out if the message is serialized
 * again.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftCaptureStartFightProtoBufResponse")]
    public class StarCraftCaptureStartFightProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public StarCraftCaptureStartFightProtoBufResponse() {}

        /// <summary>
        /// Repeated field 1 has only a getter, so deserialization appends to this list and callers
        /// fill it with Add rather than by assignment. With no IsPacked option, each id is written
        /// as its own tagged varint, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attackMechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"attackMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> attackMechaIds
        {
            get { return _attackMechaIds; }
        }

        private readonly global::System.Collections.Generic.List<int> _defenceMechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"defenceMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> defenceMechaIds
        {
            get { return _defenceMechaIds; }
        }

        /// <summary>
        /// Nested message under field 3. When it is null nothing is written, and a reader that
        /// finds no field 3 keeps null here.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }

        /// <summary>
        /// Because the declared default is "", an empty string is omitted on write, and a reader
        /// that finds no field 4 keeps string.Empty rather than null.
        /// </summary>
        private string _validateCode = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"validateCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string validateCode
        {
            get { return _validateCode; }
            set { _validateCode = value; }
        }

        private int _captureZoneId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"captureZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int captureZoneId
        {
            get { return _captureZoneId; }
            set { _captureZoneId = value; }
        }

        private int _capturePlayerId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"capturePlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int capturePlayerId
        {
            get { return _capturePlayerId; }
            set { _capturePlayerId = value; }
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative value such as -1 takes
        /// ten bytes on the wire, while small positive values take one or two.
        /// </summary>
        private int _seqId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seqId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }

        /// <summary>
        /// Field 199 holds a whole StarCraftCaptureStartFightProtoBufRequest as a nested message,
        /// whose own field numbers apply only inside it. When it is null it is omitted.
        /// </summary>
        private StarCraftCaptureStartFightProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StarCraftCaptureStartFightProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        /// <summary>
        /// Store for undeclared fields, created lazily. GetExtensionObject builds it only when
        /// createIfMissing is true, so before any unknown field has been read it can stay null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
