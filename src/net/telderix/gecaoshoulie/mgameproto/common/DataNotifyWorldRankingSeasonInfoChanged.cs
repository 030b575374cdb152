/*
 * Server data notice: worldRankingSeasonInfo (tag 1, WorldRankingSeasonInfo). Fields missing from
 * the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// The type name in ProtoContract is not part of the encoded bytes, so the receiver must
    /// already know it is decoding this type.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyWorldRankingSeasonInfoChanged")]
    public class DataNotifyWorldRankingSeasonInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyWorldRankingSeasonInfoChanged() {}

        /// <summary>
        /// Written as a length-delimited nested message under tag 1 when non-null. When the payload
        /// omits tag 1 the property stays null, so readers must guard against it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.rankingseason.WorldRankingSeasonInfo _worldRankingSeasonInfo = default(net.telderix.gecaoshoulie.mgameproto.rankingseason.WorldRankingSeasonInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.rankingseason.WorldRankingSeasonInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"worldRankingSeasonInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.rankingseason.WorldRankingSeasonInfo worldRankingSeasonInfo
        {
            get { return _worldRankingSeasonInfo; }
            set { _worldRankingSeasonInfo = value; }
        }
        /// <summary>
        /// Created on demand and filled with any tag other than 1, kept for re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
