using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// A skill chip as returned by the chip mix and chip level-up replies.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaSkillChipInfo")]
    public class MechaSkillChipInfo : global::ProtoBuf.IExtensible
    {
        public MechaSkillChipInfo() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
