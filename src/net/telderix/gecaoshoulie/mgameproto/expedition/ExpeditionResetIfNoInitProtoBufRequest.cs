/*
 * An empty request message: it declares no fields, so it encodes to zero bytes and only its
 * message type tells the server what is wanted.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpeditionResetIfNoInitProtoBufRequest")]
    public partial class ExpeditionResetIfNoInitProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lazily creates the store that keeps unknown fields read off the wire, so re-encoding
        /// does not drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
