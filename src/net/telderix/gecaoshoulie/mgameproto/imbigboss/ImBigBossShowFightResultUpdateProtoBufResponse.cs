/*
 * A protobuf-net reply whose only declared member is the empty request type, nested under tag 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossShowFightResultUpdateProtoBufResponse")]
    public class ImBigBossShowFightResultUpdateProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ImBigBossShowFightResultUpdateProtoBufResponse() {}
        
        /// <summary>
        /// Even an empty nested request is written when set, as a tag-199 field of length zero, so
        /// a set orgReqObj and a null one differ on the wire. Decoding yields null only when the
        /// field is absent.
        /// </summary>
        private ImBigBossShowFightResultUpdateProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ImBigBossShowFightResultUpdateProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
