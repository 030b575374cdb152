/*
 * A protobuf-net request that declares no fields. A new instance encodes to nothing, and whatever
 * a decode finds goes into the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossStartFightUpdateProtoBufRequest")]
    public class ImBigBossStartFightUpdateProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ImBigBossStartFightUpdateProtoBufRequest() {}
        
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
