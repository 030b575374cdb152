/*
 * An empty protobuf-net contract with no declared members. It writes nothing beyond what its
 * extension object holds, and any incoming fields end up only there.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// One entry of the player's play progress, pushed with DataNotifyPlayerPlayProgressInfoChanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerPlayProgressInfo")]
    public class PlayerPlayProgressInfo : global::ProtoBuf.IExtensible
    {
        public PlayerPlayProgressInfo() {}
        
        /// <summary>
        /// Lets unknown fields survive a decode and re-encode round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
