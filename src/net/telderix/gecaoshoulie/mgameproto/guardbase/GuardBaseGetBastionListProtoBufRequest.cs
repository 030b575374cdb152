/*
 * An empty request message: no fields and zero encoded bytes. The reply returns a BaseLadderInfo
 * record and echoes this request.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseGetBastionListProtoBufRequest")]
    public partial class GuardBaseGetBastionListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Allocates the unknown-field store only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
