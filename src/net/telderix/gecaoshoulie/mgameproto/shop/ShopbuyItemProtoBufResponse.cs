/*
 * Protobuf-net reply to a shop purchase. It declares only the purchase request, with its shop
 * type, slot, item and multiple, under field 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.shop;
namespace net.telderix.gecaoshoulie.mgameproto.shop {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopbuyItemProtoBufResponse")]
    public class ShopbuyItemProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ShopbuyItemProtoBufResponse() {}
        
        /// <summary>
        /// Null until set and skipped when null. Tag 199 needs a two-byte key on the wire, since
        /// (199 &lt;&lt; 3) | 2 = 1594 exceeds 127, unlike the one-byte keys of fields 1 to 15.
        /// </summary>
        private ShopbuyItemProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopbuyItemProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
