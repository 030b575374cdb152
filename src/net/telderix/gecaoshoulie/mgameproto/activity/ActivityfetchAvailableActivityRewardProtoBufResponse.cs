/*
 * Defines the protobuf-net contract for the reply that carries two optional nested messages,
 * fetchContent at tag 1 and responseInfo at tag 2, plus an instance of the matching request type
 * at tag 199. Members left null are not written, and fields the contract does not declare are kept
 * in the extension object so they survive a re-serialize.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityfetchAvailableActivityRewardProtoBufResponse")]
    public class ActivityfetchAvailableActivityRewardProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ActivityfetchAvailableActivityRewardProtoBufResponse() {}
        
        private ActivitiesFetchRewardContentInfo _fetchContent = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fetchContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivitiesFetchRewardContentInfo fetchContent
        {
            get { return _fetchContent; }
            set { _fetchContent = value; }
        }
        private ActivitiesFetchRewardResponseInfo _responseInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"responseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivitiesFetchRewardResponseInfo responseInfo
        {
            get { return _responseInfo; }
            set { _responseInfo = value; }
        }
        private ActivityfetchAvailableActivityRewardProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The tag number, not the property name or its place in the class, identifies the field on
        /// the wire, so changing 199 breaks compatibility with peers that already use it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivityfetchAvailableActivityRewardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
