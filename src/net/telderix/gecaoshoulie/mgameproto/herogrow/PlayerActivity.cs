/*
 * An empty protobuf-net contract with no declared fields. Every field the wire carries for it is
 * kept only in the extension object below.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// The player's activity record; UserInfoDataCenter names it by alias only.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerActivity")]
    public class PlayerActivity : global::ProtoBuf.IExtensible
    {
        public PlayerActivity() {}
        
        /// <summary>
        /// Extensible.GetExtensionObject creates this object on first demand, and it stays null
        /// until then.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
