/*
 * Declares a protobuf-net response holding one optional ActivitiesInfo4Client at tag 1 and an
 * instance of the matching request type at tag 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.activity;
namespace net.telderix.gecaoshoulie.mgameproto.activity {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitygetSpecificActivityInfoProtoBufResponse")]
    public class ActivitygetSpecificActivityInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ActivitygetSpecificActivityInfoProtoBufResponse() {}
        
        private ActivitiesInfo4Client _activityInfo = null;
        /// <summary>
        /// DataFormat.Default on a class-typed member encodes it as a length-prefixed nested
        /// message. A null activityInfo is omitted, so a reader sees null rather than an empty
        /// object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivitiesInfo4Client activityInfo
        {
            get { return _activityInfo; }
            set { _activityInfo = value; }
        }
        private ActivitygetSpecificActivityInfoProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// orgReqObj nests a whole request object, so when it is set, the request's own fields are
        /// encoded again inside this response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivitygetSpecificActivityInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
