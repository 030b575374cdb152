/*
 * Server data notice: playerRankingSeasonInfo (tag 1, PlayerRankingSeasonInfo). Fields missing
 * from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPlayerRankingSeasonInfoChanged")]
    public class DataNotifyPlayerRankingSeasonInfoChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net needs to create the object before filling
        /// it.
        /// </summary>
        public DataNotifyPlayerRankingSeasonInfoChanged() {}

        /// <summary>
        /// Holds the season info under tag 1 as a length-prefixed nested message. DefaultValue null
        /// tells protobuf-net to write nothing while it is null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.rankingseason.PlayerRankingSeasonInfo _playerRankingSeasonInfo = default(net.telderix.gecaoshoulie.mgameproto.rankingseason.PlayerRankingSeasonInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.rankingseason.PlayerRankingSeasonInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerRankingSeasonInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.rankingseason.PlayerRankingSeasonInfo playerRankingSeasonInfo
        {
            // Null whenever the notice arrived without tag 1, so readers must check before use.
            get { return _playerRankingSeasonInfo; }
            set { _playerRankingSeasonInfo = value; }
        }
        /// <summary>
        /// Extension store, null until protobuf-net first needs it for an unknown tag.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
