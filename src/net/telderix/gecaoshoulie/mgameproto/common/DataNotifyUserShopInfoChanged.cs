/*
 * Server data notice: userShopInfo (tag 1, UserShopInfo). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// protobuf-net creates this type through its public parameterless constructor, then sets
    /// userShopInfo only if tag 1 is present.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyUserShopInfoChanged")]
    public class DataNotifyUserShopInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyUserShopInfoChanged() {}

        /// <summary>
        /// Null by default, and DefaultValue(null) means a null value writes nothing. A non-null
        /// value is written as a length-delimited nested message.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.shop.UserShopInfo _userShopInfo = default(net.telderix.gecaoshoulie.mgameproto.shop.UserShopInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.shop.UserShopInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"userShopInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.shop.UserShopInfo userShopInfo
        {
            get { return _userShopInfo; }
            set { _userShopInfo = value; }
        }
        /// <summary>
        /// Holds unrecognised tags so they survive a decode-and-encode round trip.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
