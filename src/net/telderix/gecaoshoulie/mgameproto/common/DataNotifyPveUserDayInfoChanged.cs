/*
 * Server data notice: pveUserDayInfo (tag 1, PVEUserDayInfo). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPveUserDayInfoChanged")]
    public class DataNotifyPveUserDayInfoChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net instantiates through this constructor, so pveUserDayInfo begins null.
        /// </summary>
        public DataNotifyPveUserDayInfoChanged() {}

        /// <summary>
        /// PVEUserDayInfo travels as a nested message under tag 1. Null is the declared default, so
        /// it is skipped when writing.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.pve.PVEUserDayInfo _pveUserDayInfo = default(net.telderix.gecaoshoulie.mgameproto.pve.PVEUserDayInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PVEUserDayInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pveUserDayInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.pve.PVEUserDayInfo pveUserDayInfo
        {
            // May return null if the notice lacked tag 1.
            get { return _pveUserDayInfo; }
            // The setter stores the reference as given; no copy is taken.
            set { _pveUserDayInfo = value; }
        }
        /// <summary>
        /// Storage for fields the sender adds beyond tag 1, created lazily by protobuf-net.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
