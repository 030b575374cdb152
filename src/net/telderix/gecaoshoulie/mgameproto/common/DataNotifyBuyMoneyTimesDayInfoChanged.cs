/*
 * Server data notice: buyMoneyTimesDayInfo (tag 1, BuyMoneyTimesDayInfo). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyBuyMoneyTimesDayInfoChanged")]
    public class DataNotifyBuyMoneyTimesDayInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyBuyMoneyTimesDayInfoChanged() {}

        /// <summary>
        /// Written with key byte 10 for tag 1 and wire type 2. A null reference writes no key at
        /// all, and a decode without tag 1 leaves it null, so consumers must check before reading
        /// it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.herogrow.BuyMoneyTimesDayInfo _buyMoneyTimesDayInfo = default(net.telderix.gecaoshoulie.mgameproto.herogrow.BuyMoneyTimesDayInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.herogrow.BuyMoneyTimesDayInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"buyMoneyTimesDayInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.herogrow.BuyMoneyTimesDayInfo buyMoneyTimesDayInfo
        {
            get { return _buyMoneyTimesDayInfo; }
            set { _buyMoneyTimesDayInfo = value; }
        }
        /// <summary>
        /// Stores payload fields that match no member, created on first need, so they are written
        /// back out on re-encode.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
