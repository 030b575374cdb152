/*
 * Declares a protobuf-net response carrying a repeated list of ActivitiesInfo4Client entries at
 * tag 1 and an instance of the matching request type at tag 199.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.activity;
namespace net.telderix.gecaoshoulie.mgameproto.activity {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitygetAvailableActivityListProtoBufResponse")]
    public class ActivitygetAvailableActivityListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ActivitygetAvailableActivityListProtoBufResponse() {}
        
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net appends decoded entries into
        /// this instance. As a result it is never null and an empty list writes nothing. Decoding
        /// into an object that already holds items adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivitiesInfo4Client> _activityInfos = new global::System.Collections.Generic.List<ActivitiesInfo4Client>();
        [global::ProtoBuf.ProtoMember(1, Name=@"activityInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivitiesInfo4Client> activityInfos
        {
            get { return _activityInfos; }
        }
  
        private ActivitygetAvailableActivityListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivitygetAvailableActivityListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
