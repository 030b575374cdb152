/*
 * Server data notice: playerTitleInfo (tag 1, PlayerTitleInfo). Fields missing from the payload
 * keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPlayerTitleInfoChanged")]
    public class DataNotifyPlayerTitleInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyPlayerTitleInfoChanged() {}

        /// <summary>
        /// Nested PlayerTitleInfo under tag 1. Since null equals the declared default, an unset
        /// field produces no bytes.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.title.PlayerTitleInfo _playerTitleInfo = default(net.telderix.gecaoshoulie.mgameproto.title.PlayerTitleInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.title.PlayerTitleInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerTitleInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.title.PlayerTitleInfo playerTitleInfo
        {
            // Returns the same instance each time, so all callers share one PlayerTitleInfo.
            get { return _playerTitleInfo; }
            // The setter replaces the reference outright; it does no merging of old and new
            // contents.
            set { _playerTitleInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member; protobuf-net calls it to read or store fields this class
        /// does not declare.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
