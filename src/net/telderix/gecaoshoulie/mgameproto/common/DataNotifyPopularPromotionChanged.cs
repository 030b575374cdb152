/*
 * Wraps one PopularPromotionDailiShopInfo message under tag 1. Its property is named shopInfo, the
 * same name DataNotifyTimeLimitBufferChanged uses for a different type.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPopularPromotionChanged")]
    public class DataNotifyPopularPromotionChanged : ProtoBuf.IExtensible
    {
        public DataNotifyPopularPromotionChanged() {}
        
        /// <summary>
        /// Null when tag 1 is absent. The wire uses only the tag number, so the Name value here
        /// does not affect decoding.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionDailiShopInfo _shopInfo = default(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionDailiShopInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionDailiShopInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"shopInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionDailiShopInfo shopInfo
        {
            get { return _shopInfo; }
            set { _shopInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
