/*
 * Wraps one CrossServerWarPlayerInfo message from the crossserverwar namespace under tag 1, and
 * carries nothing else.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyCrossServerWarPlayerInfoChanged")]
    public class DataNotifyCrossServerWarPlayerInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyCrossServerWarPlayerInfoChanged() {}
        
        /// <summary>
        /// Null until tag 1 arrives. Decoding relies on the tag number only, so this field must
        /// keep tag 1 to receive the server's data.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarPlayerInfo _crossServerWarPlayerInfo = default(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarPlayerInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarPlayerInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"crossServerWarPlayerInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarPlayerInfo crossServerWarPlayerInfo
        {
            get { return _crossServerWarPlayerInfo; }
            set { _crossServerWarPlayerInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
