/*
 * Server data notice: investRewardActivity (tag 1, InvestRewardActivity). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// Only tag 1 is declared; anything else the sender includes lands in extensionObject rather
    /// than being dropped.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyInvestRewardActivityChanged")]
    public class DataNotifyInvestRewardActivityChanged : ProtoBuf.IExtensible
    {
        public DataNotifyInvestRewardActivityChanged() {}

        /// <summary>
        /// Stays null when tag 1 is missing, and a null value is left out when this object is
        /// serialized, so a fresh instance serializes to zero bytes.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.activity.InvestRewardActivity _investRewardActivity = default(net.telderix.gecaoshoulie.mgameproto.activity.InvestRewardActivity);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.activity.InvestRewardActivity))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"investRewardActivity", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.activity.InvestRewardActivity investRewardActivity
        {
            get { return _investRewardActivity; }
            set { _investRewardActivity = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false the helper returns the current store, possibly null; with
        /// true it creates the store first.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
