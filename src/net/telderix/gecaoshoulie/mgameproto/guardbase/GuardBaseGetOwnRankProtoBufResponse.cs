/*
 * Reply to the own-rank request: it carries one PlayerGuardBaseRankInfo record and echoes the
 * request under tag 199. Both references start null, so a rank record that was never set shows up
 * as null, not as an empty object.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseGetOwnRankProtoBufResponse")]
    public partial class GuardBaseGetOwnRankProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.guardbase.PlayerGuardBaseRankInfo _myRankInfo = default(net.telderix.gecaoshoulie.mgameproto.guardbase.PlayerGuardBaseRankInfo);
        private net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetOwnRankProtoBufRequest _orgReqObj = default(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetOwnRankProtoBufRequest);
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The setter stores whatever reference it is given, including null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"myRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.PlayerGuardBaseRankInfo))]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.PlayerGuardBaseRankInfo myRankInfo
        {
            get { return _myRankInfo; }
            set { _myRankInfo = value; }
        }
        /// <summary>
        /// Embedded message under tag 199: a two-byte key plus a zero length byte, three bytes for
        /// the empty request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetOwnRankProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetOwnRankProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Returns the unknown-field store, allocating it only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
