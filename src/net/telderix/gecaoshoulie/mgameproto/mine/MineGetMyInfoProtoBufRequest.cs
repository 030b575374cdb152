/*
 * Request with nothing but an optional error block. With errInfo null, an instance serializes to
 * zero bytes, and the reply type nests it under field 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineGetMyInfoProtoBufRequest")]
    public class MineGetMyInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public MineGetMyInfoProtoBufRequest() {}
        
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
  
        /// <summary>
        /// protobuf-net allocates this only when asked with createIfMissing true. It keeps fields
        /// this class doesn't declare, so they survive a read and a rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
