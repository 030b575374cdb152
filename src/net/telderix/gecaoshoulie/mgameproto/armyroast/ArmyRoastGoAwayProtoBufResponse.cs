/*
 * Response message that nests the request it answers as a length-delimited submessage on tag 199.
 * It declares no other field, so any further payload lands in the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastGoAwayProtoBufResponse")]
    public class ArmyRoastGoAwayProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArmyRoastGoAwayProtoBufResponse() {}
        
        private ArmyRoastGoAwayProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Tag 199 needs a two-byte key: 199 shifted left three and or-ed with wire type 2 gives
        /// 1594, which is above the one-byte limit of 127. A null orgReqObj is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyRoastGoAwayProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
