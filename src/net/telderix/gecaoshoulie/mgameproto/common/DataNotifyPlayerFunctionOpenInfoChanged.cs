/*
 * Wraps one PlayerFunctionOpenInfo message from the herogrow namespace under tag 1, the only data
 * in this notification.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPlayerFunctionOpenInfoChanged")]
    public class DataNotifyPlayerFunctionOpenInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyPlayerFunctionOpenInfoChanged() {}
        
        /// <summary>
        /// Null until tag 1 arrives. protobuf-net decodes the nested message only when its tag is
        /// present, so a handler must check for null first.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerFunctionOpenInfo _playerFunctionOpenInfo = default(net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerFunctionOpenInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerFunctionOpenInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerFunctionOpenInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerFunctionOpenInfo playerFunctionOpenInfo
        {
            get { return _playerFunctionOpenInfo; }
            set { _playerFunctionOpenInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
