/*
 * Defines messages for buying an energy resource, claiming missed rewards, and a further claim,
 * all as protobuf-net contracts. The buy request and the final claim request declare no fields, so
 * making the call is the whole request, and they serialise to zero bytes unless extension data was
 * kept. The responses return updated state and embed the request object under field 199. Every
 * class keeps an extension slot for undeclared fields read from the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// 购买荧光核心
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RewardSystemBuyEnergyCubeProtoBufRequest")]
    [global::System.Serializable]
    public class RewardSystemBuyEnergyCubeProtoBufRequest : global::ProtoBuf.IExtensible {
        /// <summary>
        /// With no declared members, an instance serialises to an empty payload; any fields a
        /// sender adds are kept in this extension slot when the message is read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name = @"RewardSystemBuyEnergyCubeProtoBufResponse")]
    [global::System.Serializable]
    public class RewardSystemBuyEnergyCubeProtoBufResponse : global::ProtoBuf.IExtensible {
        /// <summary>
        /// When this is null, field 1 is left off the wire and the reader gets null, so handlers
        /// check it before use.
        /// </summary>
        private RewardSystemInfo _rewardSystem;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rewardSystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardSystemInfo rewardSystem {
            get { return _rewardSystem; }
            set { _rewardSystem = value; }
        }

        /// <summary>
        /// The buy request has no fields, so a non-null echo is written as three bytes: the
        /// two-byte tag 1594 followed by a zero length byte.
        /// </summary>
        private RewardSystemBuyEnergyCubeProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardSystemBuyEnergyCubeProtoBufRequest orgReqObj {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// 福利领取
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RewardSystemFetchFindBackRewardProtoBufRequest")]
    [global::System.Serializable]
    public class RewardSystemFetchFindBackRewardProtoBufRequest : global::ProtoBuf.IExtensible {

        /// <summary>
        /// isUpper is an int, not a bool; 0 is the default and is not written, so only nonzero
        /// values appear on the wire.
        /// </summary>
        private int _isUpper;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isUpper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isUpper {
            get { return _isUpper; }
            set { _isUpper = value; }
        }

        /// <summary>
        /// Readonly and created with the object, so the list is never null; callers add entries to
        /// it rather than assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FindBackRewardSystemInfo> _multipleAvailableReward = new global::System.Collections.Generic.List<FindBackRewardSystemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"multipleAvailableReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FindBackRewardSystemInfo> multipleAvailableReward {
            get { return _multipleAvailableReward; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"RewardSystemFetchFindBackRewardProtoBufResponse")]
    [global::System.Serializable]
    public class RewardSystemFetchFindBackRewardProtoBufResponse : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Repeated message field 2: each entry is written as its own length-prefixed record with
        /// tag byte 0x12 (2 shifted left 3, ORed with 2). Reading appends to this existing list
        /// instead of replacing it, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FindBackRewardSystemInfo> _multipleAvailableReward = new global::System.Collections.Generic.List<FindBackRewardSystemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"multipleAvailableReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FindBackRewardSystemInfo> multipleAvailableReward {
            get { return _multipleAvailableReward; }
        }

        /// <summary>
        /// Embeds the claim request, including its isUpper value, as a nested message under field
        /// 199.
        /// </summary>
        private RewardSystemFetchFindBackRewardProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardSystemFetchFindBackRewardProtoBufRequest orgReqObj {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 跃升领取
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RewardSystemFetchUpProtoBufRequest")]
    [global::System.Serializable]
    public class RewardSystemFetchUpProtoBufRequest : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Like the buy request, this request declares no fields, so sending it is the whole
        /// request and its payload is empty.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
