/*
 * Server data notice: todayBoughtChanceCount (tag 1, long), latestChallengeChanceCount (tag 2,
 * long). Fields missing from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyArenaChallengeChanceChanged")]
    public class DataNotifyArenaChallengeChanceChanged : ProtoBuf.IExtensible
    {
        public DataNotifyArenaChallengeChanceChanged() {}

        /// <summary>
        /// Both counters are skipped when 0. A notice reporting zero bought chances carries no tag
        /// 1 at all, and the receiver sees 0 from the field initializer.
        /// </summary>
        private long _todayBoughtChanceCount = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"todayBoughtChanceCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long todayBoughtChanceCount
        {
            get { return _todayBoughtChanceCount; }
            set { _todayBoughtChanceCount = value; }
        }
        /// <summary>
        /// A long on tag 2 as a plain varint: 5 fits in one byte, 200 needs two because it exceeds
        /// 127, and a negative count takes ten.
        /// </summary>
        private long _latestChallengeChanceCount = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"latestChallengeChanceCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long latestChallengeChanceCount
        {
            get { return _latestChallengeChanceCount; }
            set { _latestChallengeChanceCount = value; }
        }
        /// <summary>
        /// Unknown fields from the payload are stored here. The object is created on first need and
        /// written again if this message is re-encoded.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
