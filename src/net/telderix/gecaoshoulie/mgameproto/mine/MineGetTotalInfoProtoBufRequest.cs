/*
 * Request holding only an optional CommErrorInfo, named by its short name through the common
 * namespace import. An instance with errInfo null writes no fields at all.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineGetTotalInfoProtoBufRequest")]
    public class MineGetTotalInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public MineGetTotalInfoProtoBufRequest() {}
        
        private CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
  
        /// <summary>
        /// Store for unknown fields read from the wire; protobuf-net allocates it only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
