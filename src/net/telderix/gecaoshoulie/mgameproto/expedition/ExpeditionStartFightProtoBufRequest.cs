/*
 * Request to start an expedition fight: it carries a level number and a list of chosen unit ids,
 * the ids written under tag 3 as varints.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpeditionStartFightProtoBufRequest")]
    public partial class ExpeditionStartFightProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so the list is never null and cannot be swapped; fill it
        /// with Add, and decoding appends to whatever is already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        private int _levelId = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        /// <summary>
        /// Not packed, so each id gets its own key: ids 5 and 7 encode as 18 05 18 07, four bytes;
        /// a negative id takes ten bytes under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
