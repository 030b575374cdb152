/*
 * Declares a protobuf-net request message with no declared members. A serialized instance is empty
 * unless the extension object holds fields read earlier.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenagetArenaUserInfoProtoBufRequest")]
    public class ArenagetArenaUserInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArenagetArenaUserInfoProtoBufRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
