/*
 * Wraps one TimeLimitBufferInfo message from the popularpromotion namespace under tag 1, held in a
 * property called shopInfo.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyTimeLimitBufferChanged")]
    public class DataNotifyTimeLimitBufferChanged : ProtoBuf.IExtensible
    {
        public DataNotifyTimeLimitBufferChanged() {}
        
        /// <summary>
        /// The property name matches the one in DataNotifyPopularPromotionChanged but the type
        /// differs, so code shared between the two cannot assume the same members. It is null until
        /// tag 1 arrives.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.popularpromotion.TimeLimitBufferInfo _shopInfo = default(net.telderix.gecaoshoulie.mgameproto.popularpromotion.TimeLimitBufferInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.popularpromotion.TimeLimitBufferInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"shopInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.popularpromotion.TimeLimitBufferInfo shopInfo
        {
            get { return _shopInfo; }
            set { _shopInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
