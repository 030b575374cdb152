/*
 * Request message carrying fight data for a capture. It holds a string validateCode, a fight time,
 * a sequence id, a list of IntIntMapEntry records, the zone and player ids of the target, and a
 * nested CommFightReport. Its seqId, captureZoneId and capturePlayerId share names with fields of
 * StarCraftCaptureStartFightProtoBufRequest, but the field numbers differ between the two
 * messages. Every scalar is dropped on write when it equals its default.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftCaptureFightReportProtoBufRequest")]
    public class StarCraftCaptureFightReportProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public StarCraftCaptureFightReportProtoBufRequest() {}

        /// <summary>
        /// Starts empty, which matches DefaultValue, so an empty code is not written and reads back
        /// as empty.
        /// </summary>
        private string _validateCode = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"validateCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string validateCode
        {
            get { return _validateCode; }
            set { _validateCode = value; }
        }

        /// <summary>
        /// Field 2, an int varint. Its unit is not fixed by this class.
        /// </summary>
        private int _fightTime = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightTime
        {
            get { return _fightTime; }
            set { _fightTime = value; }
        }

        /// <summary>
        /// Field 3 here but field 4 in the start-fight request, so the value cannot be matched
        /// between the two messages by field number.
        /// </summary>
        private int _seqId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seqId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }

        /// <summary>
        /// Field 4, written as one nested record per entry in list order. Nothing here checks the
        /// records for duplicates, and each record read is appended to the readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _attackMechaIdHPMap = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        [global::ProtoBuf.ProtoMember(4, Name=@"attackMechaIdHPMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> attackMechaIdHPMap
        {
            get { return _attackMechaIdHPMap; }
        }

        /// <summary>
        /// Field 5. In the start-fight request, the field of the same name is field 1.
        /// </summary>
        private int _captureZoneId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"captureZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int captureZoneId
        {
            get { return _captureZoneId; }
            set { _captureZoneId = value; }
        }

        /// <summary>
        /// Field 6. In the start-fight request, the field of the same name is field 2.
        /// </summary>
        private int _capturePlayerId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"capturePlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int capturePlayerId
        {
            get { return _capturePlayerId; }
            set { _capturePlayerId = value; }
        }

        /// <summary>
        /// Field 7, a nested message that is left out when null. On read, a field 7 that is present
        /// yields a CommFightReport object here.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
        {
            get { return _commFightReport; }
            set { _commFightReport = value; }
        }

        /// <summary>
        /// Lazily created store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
