/*
 * Parameterless protobuf-net request for fight-value reward info. It declares no fields, so an
 * instance encodes as an empty message. Unknown fields received from a peer are held in
 * extensionObject and written back on re-serialization.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardSystemGetFightValueRewardInfoProtoBufRequest")]
    public class RewardSystemGetFightValueRewardInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public RewardSystemGetFightValueRewardInfoProtoBufRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
