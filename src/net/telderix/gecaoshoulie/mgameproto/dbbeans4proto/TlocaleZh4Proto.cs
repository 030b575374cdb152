/*
 * One row of the Chinese text (locale zh) table: the members its CsvHelper and callers read, with
 * id first (required) and added_time_long on tag 189 as in the sibling tables.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Carries one text row as a protobuf-net message: an int id on tag 1, five strings on tags 2
    /// to 6 and a long on tag 189. id is required and is written even when zero. Each string starts
    /// as empty, and with DefaultValue("") an empty string is not written, so a reader that gets no
    /// field keeps the empty initializer. Fields the class does not declare survive a read and
    /// rewrite through IExtensible.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlocaleZh4Proto")]
    public class TlocaleZh4Proto : global::ProtoBuf.IExtensible
    {
        public TlocaleZh4Proto() {}

        private int _id;
        /// <summary>
        /// A negative id is written as a ten-byte varint, because TwosComplement uses no zigzag
        /// encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _localeKey = string.Empty;
        /// <summary>
        /// Strings are written length-prefixed as UTF-8. For example, a three-letter ASCII key
        /// takes one key byte, (2 &lt;&lt; 3) | 2 = 18, then one length byte, then three data
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"localeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string localeKey
        {
            get { return _localeKey; }
            set { _localeKey = value; }
        }
        private string _label = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"label", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string label
        {
            get { return _label; }
            set { _label = value; }
        }
        private string _rtx = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rtx
        {
            get { return _rtx; }
            set { _rtx = value; }
        }
        private string _cmt = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cmt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cmt
        {
            get { return _cmt; }
            set { _cmt = value; }
        }
        private string _enumName = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enumName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string enumName
        {
            get { return _enumName; }
            set { _enumName = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tag 189 keeps its number for stored data to read back. Its key, 1512, takes two varint
        /// bytes, and a zero value is left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// Stays null until a call passes createIfMissing as true. It then keeps undeclared wire
        /// fields so they are written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
