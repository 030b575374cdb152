/*
 * Response to the first charge list query: two lists of int reward ids, received ones in field 1
 * and available ones in field 2, plus field 199 nesting the request.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityGetFirstChargeListProtoBufResponse")]
    public class ActivityGetFirstChargeListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ActivityGetFirstChargeListProtoBufResponse() {}

        /// <summary>
        /// The list object is created once and has no setter; decoding appends to it, so decoding
        /// into an already filled object adds to the old entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _receivedReward = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not packed, so each id gets its own tag: [1, 3] encodes as 08 01 08 03, and an empty
        /// list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"receivedReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> receivedReward
        {
            get { return _receivedReward; }
        }

        private readonly global::System.Collections.Generic.List<int> _availableRewardId = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Same layout under tag 0x10: availableRewardId [2] becomes 10 02, with order and
        /// duplicates kept as they arrive.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"availableRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> availableRewardId
        {
            get { return _availableRewardId; }
        }

        private ActivityGetFirstChargeListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivityGetFirstChargeListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
