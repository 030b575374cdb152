/*
 * Protobuf-net request for renaming a robot that declares no fields. It therefore encodes as an
 * empty message and carries data only through the extension store.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.robot;
namespace net.telderix.gecaoshoulie.mgameproto.robot {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotRobotRenameProtoBufRequest")]
    public class RobotRobotRenameProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public RobotRobotRenameProtoBufRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
