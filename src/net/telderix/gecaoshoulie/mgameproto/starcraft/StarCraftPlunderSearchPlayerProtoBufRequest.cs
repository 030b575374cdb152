/*
 * Request carrying one optional varint integer, isSearch, at field 1. It is omitted when zero, so
 * a zero request serializes to no bytes.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftPlunderSearchPlayerProtoBufRequest")]
    public class StarCraftPlunderSearchPlayerProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public StarCraftPlunderSearchPlayerProtoBufRequest() {}

        /// <summary>
        /// Declared as int, so whatever number is set travels as sent, and zero is never written.
        /// </summary>
        private int _isSearch = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isSearch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isSearch
        {
            get { return _isSearch; }
            set { _isSearch = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
