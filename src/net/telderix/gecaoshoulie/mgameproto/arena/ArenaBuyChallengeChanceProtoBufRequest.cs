/*
 * Declares a protobuf-net message with no fields of its own, so a fresh instance encodes to zero
 * bytes; only unknown fields captured in the extension object are ever written back.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBuyChallengeChanceProtoBufRequest")]
    public class ArenaBuyChallengeChanceProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArenaBuyChallengeChanceProtoBufRequest() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
