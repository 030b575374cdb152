/*
 * An empty protobuf message with no declared fields. It writes zero bytes unless unknown fields
 * were retained.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastGetPeopleChangeMsgProtoBufRequest")]
    public class ArmyRoastGetPeopleChangeMsgProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArmyRoastGetPeopleChangeMsgProtoBufRequest() {}
        
        /// <summary>
        /// Holds only fields with undeclared tags.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
