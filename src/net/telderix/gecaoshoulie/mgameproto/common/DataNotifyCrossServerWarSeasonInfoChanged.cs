/*
 * Wraps one CrossServerWarSeasonInfo message from the crossserverwar namespace under tag 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyCrossServerWarSeasonInfoChanged")]
    public class DataNotifyCrossServerWarSeasonInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyCrossServerWarSeasonInfoChanged() {}
        
        /// <summary>
        /// Null when the server omits the field. Any tags this class does not declare go to the
        /// extension object below rather than here.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarSeasonInfo _crossServerWarSeasonInfo = default(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarSeasonInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarSeasonInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"crossServerWarSeasonInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarSeasonInfo crossServerWarSeasonInfo
        {
            get { return _crossServerWarSeasonInfo; }
            set { _crossServerWarSeasonInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
