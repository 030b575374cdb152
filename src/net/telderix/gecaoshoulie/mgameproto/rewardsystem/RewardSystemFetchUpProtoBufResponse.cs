/*
 * Protobuf-net reply message for a fetch-up call in the reward system. Its only declared content
 * is the request message, nested under field 199, plus a store for any fields this class does not
 * declare.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardSystemFetchUpProtoBufResponse")]
    public class RewardSystemFetchUpProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public RewardSystemFetchUpProtoBufResponse() {}
        
        /// <summary>
        /// Null by default. Because DefaultValue is null, the serializer writes field 199 only when
        /// a request has been set.
        /// </summary>
        private RewardSystemFetchUpProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardSystemFetchUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
