/*
 * Reply to MineGetMyInfoProtoBufRequest, with an error block in field 1 and that request type
 * nested in field 199. protobuf-net leaves either member null when its field is missing, so
 * readers check for null before use.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineGetMyInfoProtoBufResponse")]
    public class MineGetMyInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public MineGetMyInfoProtoBufResponse() {}
        
        /// <summary>
        /// Stays null unless field 1 arrives. CommErrorInfo is a separate contract from the common
        /// namespace, so a change to it reaches every message here.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// Typed to MineGetMyInfoProtoBufRequest. On reading field 199, protobuf-net builds a fresh
        /// instance, so the object the caller sent is not the one returned.
        /// </summary>
        private MineGetMyInfoProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MineGetMyInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
