/*
 * A protobuf-net request with no declared fields. An instance encodes to zero bytes unless its
 * extension object holds unknown fields.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossShowFightResultUpdateProtoBufRequest")]
    public class ImBigBossShowFightResultUpdateProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ImBigBossShowFightResultUpdateProtoBufRequest() {}
        
        /// <summary>
        /// protobuf-net fills this on decode if the wire holds any fields, since none are declared.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
