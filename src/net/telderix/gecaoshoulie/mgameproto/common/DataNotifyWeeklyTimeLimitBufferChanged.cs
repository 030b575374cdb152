/*
 * Wraps one PopularPromotionWeeklyShopInfo message, stored under tag 2 with no tag 1 declared in
 * this class.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyWeeklyTimeLimitBufferChanged")]
    public class DataNotifyWeeklyTimeLimitBufferChanged : ProtoBuf.IExtensible
    {
        public DataNotifyWeeklyTimeLimitBufferChanged() {}
        
        /// <summary>
        /// The server's payload is matched on tag 2. Renumbering it to 1 would send the data into
        /// the extension object instead of this property, leaving weeklyshopInfo null. It is also
        /// null whenever the tag is absent.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionWeeklyShopInfo _weeklyshopInfo = default(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionWeeklyShopInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionWeeklyShopInfo))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"weeklyshopInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionWeeklyShopInfo weeklyshopInfo
        {
            get { return _weeklyshopInfo; }
            set { _weeklyshopInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
