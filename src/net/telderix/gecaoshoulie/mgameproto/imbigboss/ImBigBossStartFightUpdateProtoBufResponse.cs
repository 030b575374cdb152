/*
 * A protobuf-net reply that carries one optional nested ImBigBossStartFightUpdateProtoBufRequest
 * at tag 199 and no other declared data.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossStartFightUpdateProtoBufResponse")]
    public class ImBigBossStartFightUpdateProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ImBigBossStartFightUpdateProtoBufResponse() {}
        
        /// <summary>
        /// Null by default and skipped when null. When set to an instance, it is written as a
        /// zero-length sub-message, which is enough for a reader to find it non-null after
        /// decoding.
        /// </summary>
        private ImBigBossStartFightUpdateProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ImBigBossStartFightUpdateProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
