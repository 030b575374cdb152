/*
 * Request message with no declared fields, so an instance writes zero bytes unless its extension
 * store holds data.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.social;
namespace net.telderix.gecaoshoulie.mgameproto.social {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialyaoYiYaoProtoBufRequest")]
    public class SocialyaoYiYaoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public SocialyaoYiYaoProtoBufRequest() {}
        
        /// <summary>
        /// Created only on demand by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
