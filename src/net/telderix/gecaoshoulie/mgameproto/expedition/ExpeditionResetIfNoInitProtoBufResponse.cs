/*
 * Reply to the empty reset request above. Its only field echoes that request under tag 199, so the
 * client can pair the reply with what it sent.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpeditionResetIfNoInitProtoBufResponse")]
    public partial class ExpeditionResetIfNoInitProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until set or decoded; while it is null, protobuf-net writes nothing for tag 199.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionResetIfNoInitProtoBufRequest _orgReqObj = default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionResetIfNoInitProtoBufRequest);
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag 199 is written as an embedded, length-prefixed message. Its key, 199 shifted left
        /// three bits plus wire type 2, is the varint 1594, which takes two bytes; the empty echoed
        /// request adds a zero length byte, three bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionResetIfNoInitProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionResetIfNoInitProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Returns the unknown-field store, allocating it only when createIfMissing is true; with
        /// false it may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
