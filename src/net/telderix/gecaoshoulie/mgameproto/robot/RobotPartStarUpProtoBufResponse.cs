/*
 * Protobuf-net reply to the part star-up request, whose only declared member nests that request
 * under field 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.robot;
namespace net.telderix.gecaoshoulie.mgameproto.robot {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotPartStarUpProtoBufResponse")]
    public class RobotPartStarUpProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public RobotPartStarUpProtoBufResponse() {}
        
        /// <summary>
        /// Stays null until assigned. Since the DefaultValue is null, a null value leaves tag 199
        /// out of the output, and a message without tag 199 reads back as null.
        /// </summary>
        private RobotPartStarUpProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RobotPartStarUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
