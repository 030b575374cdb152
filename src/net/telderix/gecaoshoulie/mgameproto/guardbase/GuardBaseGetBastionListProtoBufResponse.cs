/*
 * Reply to the bastion-list request, shaped exactly like the sweep-purchase reply: a
 * BaseLadderInfo record under tag 1 and the echoed request under tag 199. Handlers for either
 * reply can share code that reads baseLadderInfo, but must null-check it first.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseGetBastionListProtoBufResponse")]
    public partial class GuardBaseGetBastionListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until decoded or set; a reply without tag 1 leaves it null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo _baseLadderInfo = default(net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo);
        private net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetBastionListProtoBufRequest _orgReqObj = default(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetBastionListProtoBufRequest);
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// If tag 1 appears twice in one stream, the second record is merged into the first, as
        /// protobuf rules require for embedded messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseLadderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo))]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo baseLadderInfo
        {
            get { return _baseLadderInfo; }
            set { _baseLadderInfo = value; }
        }
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetBastionListProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetBastionListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Keeps fields with unknown tags, so re-encoding this reply does not drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
