/*
 * Request made of two optional varint integers, seqId at field 1 and isLuckly at field 2. A zero
 * in either is not written, and a reader that sees neither keeps both at zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftGatherResourceProtoBufRequest")]
    public class StarCraftGatherResourceProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public StarCraftGatherResourceProtoBufRequest() {}

        private int _seqId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seqId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }

        /// <summary>
        /// Declared as int rather than bool, so any int value travels unchanged, and zero cannot be
        /// told apart from absent.
        /// </summary>
        private int _isLuckly = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isLuckly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isLuckly
        {
            get { return _isLuckly; }
            set { _isLuckly = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
