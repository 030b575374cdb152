/*
 * Protocol-buffer message bundling a session id, a server address with two UDP ports, a repeated
 * list of integer seeds and a repeated list of per-player short-index records. Integers use the
 * plain two's-complement varint format. The two lists are get-only, so the deserializer appends
 * into them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// Frame-sync set-up of a fight: the session and the PK server to reach, the shared random
    /// seeds and the short index of every player.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PKFightInitInfo")]
    public class PKFightInitInfo : global::ProtoBuf.IExtensible
    {
        public PKFightInitInfo() {}
        
        /// <summary>
        /// Two's-complement varints suit non-negative values: 300 takes two bytes, but any negative
        /// int is sign-extended to ten bytes.
        /// </summary>
        private int _pkSessionId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkSessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkSessionId
        {
            get { return _pkSessionId; }
            set { _pkSessionId = value; }
        }
        /// <summary>
        /// An empty string is the DefaultValue, so an empty address is not written, and an absent
        /// one reads back as empty rather than null.
        /// </summary>
        private string _pkServerIp = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pkServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string pkServerIp
        {
            get { return _pkServerIp; }
            set { _pkServerIp = value; }
        }
        private int _pkServerUdpPort = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pkServerUdpPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkServerUdpPort
        {
            get { return _pkServerUdpPort; }
            set { _pkServerUdpPort = value; }
        }
        /// <summary>
        /// Field 4 is separate from field 3. Either reads as 0 when the sender left it out, so a
        /// caller cannot tell an unsent port from a zero one.
        /// </summary>
        private int _pkServerPureUdpPort = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pkServerPureUdpPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkServerPureUdpPort
        {
            get { return _pkServerPureUdpPort; }
            set { _pkServerPureUdpPort = value; }
        }
        /// <summary>
        /// Not packed: each seed is written with its own tag, and the list keeps the order in which
        /// the values were received.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pkRandomSeeds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"pkRandomSeeds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pkRandomSeeds
        {
            get { return _pkRandomSeeds; }
        }
  
        /// <summary>
        /// Each element is a nested message written as its own entry; an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PKFightPlayerShortIndexInfo> _pkPlayerShortIndexInfo = new global::System.Collections.Generic.List<PKFightPlayerShortIndexInfo>();
        [global::ProtoBuf.ProtoMember(6, Name=@"pkPlayerShortIndexInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PKFightPlayerShortIndexInfo> pkPlayerShortIndexInfo
        {
            get { return _pkPlayerShortIndexInfo; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
