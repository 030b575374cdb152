using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// A mecha taking part in a matched fight, as listed in ImBigBossOnMatchFinishProtoBufResponse.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightMechaInfo")]
    public class FightMechaInfo : global::ProtoBuf.IExtensible
    {
        public FightMechaInfo() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
