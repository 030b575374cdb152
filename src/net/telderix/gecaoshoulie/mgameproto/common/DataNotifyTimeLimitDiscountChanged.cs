/*
 * Server data notice: playerTimeLimitDiscount (tag 1, PlayerTimeLimitDiscount). Fields missing
 * from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// A thin envelope around one PlayerTimeLimitDiscount; every detail lives in that nested type.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyTimeLimitDiscountChanged")]
    public class DataNotifyTimeLimitDiscountChanged : ProtoBuf.IExtensible
    {
        public DataNotifyTimeLimitDiscountChanged() {}

        /// <summary>
        /// Encoded as a length-delimited nested message under tag 1. When it is null nothing is
        /// written, and on decode it stays null unless tag 1 arrives.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.PlayerTimeLimitDiscount _playerTimeLimitDiscount = default(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.PlayerTimeLimitDiscount);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.PlayerTimeLimitDiscount))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerTimeLimitDiscount", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.PlayerTimeLimitDiscount playerTimeLimitDiscount
        {
            get { return _playerTimeLimitDiscount; }
            set { _playerTimeLimitDiscount = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject creates this only when createIfMissing is true; otherwise
        /// it stays null until unknown tags are read.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
