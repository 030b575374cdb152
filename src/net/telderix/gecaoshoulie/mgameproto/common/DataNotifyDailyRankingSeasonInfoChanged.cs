/*
 * Server data notice: dailyRankingSeasonInfo (tag 1, DailyRankingSeasonInfo). Fields missing from
 * the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyDailyRankingSeasonInfoChanged")]
    public class DataNotifyDailyRankingSeasonInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyDailyRankingSeasonInfoChanged() {}

        /// <summary>
        /// A payload without tag 1 leaves this at default(DailyRankingSeasonInfo) rather than an
        /// empty object, so readers get that default.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.rankingseason.DailyRankingSeasonInfo _dailyRankingSeasonInfo = default(net.telderix.gecaoshoulie.mgameproto.rankingseason.DailyRankingSeasonInfo);
        /// <summary>
        /// protobuf-net compares against this default when serializing and leaves the field out of
        /// the payload if the value equals it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.rankingseason.DailyRankingSeasonInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"dailyRankingSeasonInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.rankingseason.DailyRankingSeasonInfo dailyRankingSeasonInfo
        {
            get { return _dailyRankingSeasonInfo; }
            set { _dailyRankingSeasonInfo = value; }
        }
        /// <summary>
        /// Holds payload fields whose tags this class does not declare, so they are kept rather
        /// than dropped.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension object is created on demand only when createIfMissing is true; otherwise
        /// this can return null until an undeclared field arrives.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
