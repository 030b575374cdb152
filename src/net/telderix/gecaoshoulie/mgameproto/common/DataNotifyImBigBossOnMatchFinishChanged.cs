/*
 * Server data notice: matchRs (tag 1, CommErrorInfo), matchedPlayers (tag 3, repeated
 * MatchUser4ImBigBoss), bossId (tag 6, int), luckNo (tag 7, int). Fields missing from the payload
 * keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyImBigBossOnMatchFinishChanged")]
    public class DataNotifyImBigBossOnMatchFinishChanged : ProtoBuf.IExtensible
    {
        public DataNotifyImBigBossOnMatchFinishChanged() {}

        /// <summary>
        /// Null when tag 1 is absent, so a match-finish notice without a result leaves matchRs
        /// null; readers must check before reading it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _matchRs = default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"matchRs", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo matchRs
        {
            get { return _matchRs; }
            set { _matchRs = value; }
        }
        /// <summary>
        /// Tag 3, decoded by appending one MatchUser4ImBigBoss per record in wire order; empty,
        /// never null, when no tag-3 records arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.MatchUser4ImBigBoss> _matchedPlayers = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.MatchUser4ImBigBoss>();
        [ProtoBuf.ProtoMemberAttribute(3, Name=@"matchedPlayers", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.MatchUser4ImBigBoss> matchedPlayers
        {
            get { return _matchedPlayers; }
        }

        /// <summary>
        /// Tag numbers jump from 3 to 6 and then 7; payload tags 2, 4 and 5 match no property and
        /// are kept only in the extension object.
        /// </summary>
        private int _bossId = default(int);
        /// <summary>
        /// A bossId of 0 matches this default and is not written, so it reads back the same as a
        /// missing tag; 12 encodes as key 0x30 (field 6, wire type 0) then 0x0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"bossId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private int _luckNo = default(int);
        /// <summary>
        /// Likewise 0 is skipped on write; luckNo uses key 0x38 (field 7, wire type 0), and a
        /// negative value takes ten bytes under TwosComplement.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"luckNo", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int luckNo
        {
            get { return _luckNo; }
            set { _luckNo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
