/*
 * Reply to a plunder fight report. It returns three optional varint integers, fightStatus, getRank
 * and getRutilatedQuartz, together with the report request under field 199. Each integer equal to
 * zero is omitted, so a reply with all three at zero carries only the echoed request and any kept
 * unknown fields.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftPlunderFightReportProtoBufResponse")]
    public class StarCraftPlunderFightReportProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public StarCraftPlunderFightReportProtoBufResponse() {}

        /// <summary>
        /// Plain int with no restriction on its range. Zero is not written and reads back as zero.
        /// </summary>
        private int _fightStatus = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightStatus
        {
            get { return _fightStatus; }
            set { _fightStatus = value; }
        }

        private int _getRank = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"getRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int getRank
        {
            get { return _getRank; }
            set { _getRank = value; }
        }

        /// <summary>
        /// TwosComplement varint at field 3. A value of zero is indistinguishable from one that was
        /// never sent.
        /// </summary>
        private int _getRutilatedQuartz = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"getRutilatedQuartz", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int getRutilatedQuartz
        {
            get { return _getRutilatedQuartz; }
            set { _getRutilatedQuartz = value; }
        }

        /// <summary>
        /// Nested StarCraftPlunderFightReportProtoBufRequest, which carries its own list and nested
        /// report inside field 199.
        /// </summary>
        private StarCraftPlunderFightReportProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StarCraftPlunderFightReportProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
