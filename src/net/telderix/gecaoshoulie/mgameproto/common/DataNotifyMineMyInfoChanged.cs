/*
 * Wraps a single MineMyInfo message from the mine namespace under tag 1, which is the whole
 * payload of this notification.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyMineMyInfoChanged")]
    public class DataNotifyMineMyInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyMineMyInfoChanged() {}
        
        /// <summary>
        /// Null until the field appears, so a payload without tag 1 yields an instance whose
        /// mineMyInfo is null; check it before reading its members.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.mine.MineMyInfo _mineMyInfo = default(net.telderix.gecaoshoulie.mgameproto.mine.MineMyInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.mine.MineMyInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mineMyInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.mine.MineMyInfo mineMyInfo
        {
            get { return _mineMyInfo; }
            set { _mineMyInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
