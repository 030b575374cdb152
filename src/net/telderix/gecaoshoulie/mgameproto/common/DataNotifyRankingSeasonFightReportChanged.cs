/*
 * Reports one ranked-season fight: two integers, two repeated lists of IntIntMapEntry messages and
 * a team id. protobuf-net fills the scalars by tag. It appends each incoming element to the
 * readonly lists. Those lists always exist, so a handler can iterate them without a null check
 * even when the server sent no entries.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyRankingSeasonFightReportChanged")]
    public class DataNotifyRankingSeasonFightReportChanged : ProtoBuf.IExtensible
    {
        public DataNotifyRankingSeasonFightReportChanged() {}
        
        private int _isWin = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"isWin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int isWin
        {
            get { return _isWin; }
            set { _isWin = value; }
        }
        /// <summary>
        /// Encoded as a TwosComplement varint, so a negative delta is accepted but costs ten bytes
        /// on the wire.
        /// </summary>
        private int _rankDelta = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankDelta", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int rankDelta
        {
            get { return _rankDelta; }
            set { _rankDelta = value; }
        }
        /// <summary>
        /// Getter-only, so protobuf-net adds to this list rather than replacing it. Reusing one
        /// instance for a second read keeps the old entries. Duplicate entries stay as separate
        /// items and are not merged by key.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntMapEntry> _myMechaIdHp = new global::System.Collections.Generic.List<IntIntMapEntry>();
        [ProtoBuf.ProtoMemberAttribute(3, Name=@"myMechaIdHp", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntMapEntry> myMechaIdHp
        {
            get { return _myMechaIdHp; }
        }
        
        /// <summary>
        /// Tag 4, filled the same way as myMechaIdHp but independently, so the two lists may differ
        /// in length and order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntMapEntry> _vsMechaIdHp = new global::System.Collections.Generic.List<IntIntMapEntry>();
        [ProtoBuf.ProtoMemberAttribute(4, Name=@"vsMechaIdHp", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntMapEntry> vsMechaIdHp
        {
            get { return _vsMechaIdHp; }
        }
        
        /// <summary>
        /// Absent means 0, and 0 is never written out, so a team id of 0 and a missing one read
        /// back the same.
        /// </summary>
        private int _teamId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"teamId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
