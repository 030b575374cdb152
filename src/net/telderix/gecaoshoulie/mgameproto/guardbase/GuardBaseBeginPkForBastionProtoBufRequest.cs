/*
 * Request to start a ladder fight for a bastion: it carries a step number, a step type, the chosen
 * unit ids and a list of buff ids. Both lists are readonly and created up front, so they are never
 * null and are filled with Add.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseBeginPkForBastionProtoBufRequest")]
    public partial class GuardBaseBeginPkForBastionProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        private int _ladderStepId = default(int);
        private int _stepType = default(int);
        private readonly global::System.Collections.Generic.List<int> _buffId = new global::System.Collections.Generic.List<int>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ladderStepId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ladderStepId
        {
            get { return _ladderStepId; }
            set { _ladderStepId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stepType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stepType
        {
            get { return _stepType; }
            set { _stepType = value; }
        }
        /// <summary>
        /// Unpacked tag 3 with varint values: ids 1 and 2 encode as 18 01 18 02, one key byte
        /// before each id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }

        /// <summary>
        /// Keeps insertion order, and duplicates stay as separate entries because it is a plain
        /// List.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> buffId
        {
            get { return _buffId; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
