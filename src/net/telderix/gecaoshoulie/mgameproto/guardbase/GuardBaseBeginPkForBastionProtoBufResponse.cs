/*
 * Reply to the bastion fight request: it returns ladder step state, a list of unit ids, fight
 * entry data and the echoed request under tag 199. The id list is readonly and never null; the
 * three object references start null.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseBeginPkForBastionProtoBufResponse")]
    public partial class GuardBaseBeginPkForBastionProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created with the object; decoding and callers can only append to or clear this list,
        /// never replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        private net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo _ladderStepInfo = default(net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo);
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData);
        private net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBeginPkForBastionProtoBufRequest _orgReqObj = default(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBeginPkForBastionProtoBufRequest);
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Holds the step state in the shape of LadderStepInfo, including star counts and buff
        /// lists; it stays null until set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ladderStepInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo))]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo ladderStepInfo
        {
            get { return _ladderStepInfo; }
            set { _ladderStepInfo = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData))]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }
        /// <summary>
        /// The echoed request carries its own mechaIds under tag 3, so after decoding,
        /// orgReqObj.mechaIds can be compared with this reply's mechaIds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBeginPkForBastionProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBeginPkForBastionProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Returns the unknown-field store; with createIfMissing false it may return null rather
        /// than allocate.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
