/*
 * Request message made of three optional varint integers: a zone id, a player id and a sequence
 * id. Each is written under its own field number and omitted when it is zero, so a reader cannot
 * tell a zero value from a field that was never sent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftCheckCapturePlayerProtoBufRequest")]
    public class StarCraftCheckCapturePlayerProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public StarCraftCheckCapturePlayerProtoBufRequest() {}

        private int _captureZoneId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"captureZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int captureZoneId
        {
            get { return _captureZoneId; }
            set { _captureZoneId = value; }
        }

        private int _capturePlayerId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"capturePlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int capturePlayerId
        {
            get { return _capturePlayerId; }
            set { _capturePlayerId = value; }
        }

        /// <summary>
        /// Field numbers are scoped to each message, so seqId sits at field 3 here but at field 7
        /// in the capture fight reply, and only the number is checked on the wire.
        /// </summary>
        private int _seqId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seqId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
