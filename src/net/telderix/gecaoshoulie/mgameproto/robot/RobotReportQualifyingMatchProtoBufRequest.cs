/*
 * Empty protobuf-net request reporting a robot's qualifying match. It has no declared fields, so a
 * plain instance encodes as zero bytes, and any received unknown fields are kept by the extension
 * store.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.robot;
namespace net.telderix.gecaoshoulie.mgameproto.robot {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotReportQualifyingMatchProtoBufRequest")]
    public class RobotReportQualifyingMatchProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public RobotReportQualifyingMatchProtoBufRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
