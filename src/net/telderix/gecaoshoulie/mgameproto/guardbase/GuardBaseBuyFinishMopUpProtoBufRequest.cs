/*
 * An empty request message with no fields; it encodes to zero bytes, and its reply echoes it back
 * under tag 199 alongside a ladder record.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseBuyFinishMopUpProtoBufRequest")]
    public partial class GuardBaseBuyFinishMopUpProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the unknown-field store only on demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
