/*
 * Wraps one CrossServerWarBossInfo message from the crossserverwar namespace under tag 1, the sole
 * field of this notification.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyCrossServerWarBossInfoChanged")]
    public class DataNotifyCrossServerWarBossInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyCrossServerWarBossInfoChanged() {}
        
        /// <summary>
        /// Null until tag 1 arrives. A notification without it still deserializes, so handlers
        /// should check the field before reading boss data.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossInfo _crossServerWarBossInfo = default(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"crossServerWarBossInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossInfo crossServerWarBossInfo
        {
            get { return _crossServerWarBossInfo; }
            set { _crossServerWarBossInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
