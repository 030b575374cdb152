/*
 * Reply to the sweep-purchase request: it returns a BaseLadderInfo record under tag 1 and echoes
 * the request under tag 199. Both are embedded messages that start null, and protobuf-net writes
 * nothing for a field left null.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseBuyFinishMopUpProtoBufResponse")]
    public partial class GuardBaseBuyFinishMopUpProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo _baseLadderInfo = default(net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo);
        private net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBuyFinishMopUpProtoBufRequest _orgReqObj = default(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBuyFinishMopUpProtoBufRequest);
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag 1 as an embedded message: key byte 0x0A, then the record's length, then its bytes. A
        /// record that encodes to 20 bytes therefore takes 22 on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseLadderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo))]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo baseLadderInfo
        {
            get { return _baseLadderInfo; }
            set { _baseLadderInfo = value; }
        }
        /// <summary>
        /// Tag 199 needs a two-byte key, so the echoed empty request costs three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBuyFinishMopUpProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBuyFinishMopUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Hands protobuf-net the store for fields this class does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
