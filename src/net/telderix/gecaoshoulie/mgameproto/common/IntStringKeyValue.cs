/*
 * Pairs an int key under tag 1 with a string value under tag 2 in one small message. Nothing here
 * parses or checks the form of the value; it travels as the text it was given.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// One NPC AI ownership entry of a frame: key is the NPC's AI index, value the owning player as
    /// "playerId@zoneId".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IntStringKeyValue")]
    public class IntStringKeyValue : global::ProtoBuf.IExtensible
    {
        public IntStringKeyValue() {}

        /// <summary>
        /// 0 is the default and is left off the wire, so index 0 is sent as no tag 1.
        /// </summary>
        private int _key = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// A missing value decodes as an empty string, not null.
        /// </summary>
        private string _value = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
