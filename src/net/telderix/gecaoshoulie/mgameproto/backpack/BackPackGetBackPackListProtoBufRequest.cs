/*
 * Defines the backpack list request, which has no fields; with an empty extension object it
 * serializes to zero bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackGetBackPackListProtoBufRequest")]
    [global::System.Serializable]
    public partial class BackPackGetBackPackListProtoBufRequest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Only fields with unknown tags can give this message content.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
