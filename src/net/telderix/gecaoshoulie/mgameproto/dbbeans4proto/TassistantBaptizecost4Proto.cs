/*
 * One row of the assistant aptitude reroll (baptize) cost table: the members its CsvHelper and
 * callers read, with id first (required) and added_time_long on tag 189 as in the sibling tables.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Carries one cost row as a protobuf-net message: six int members on tags 1 to 6 and a long on
    /// tag 189, each written as a two's-complement varint. Only id is required, so only id is
    /// written when zero. The other members are left off the wire at zero and read back as zero
    /// when absent. Fields the class does not declare survive a read and rewrite through
    /// IExtensible.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantBaptizecost4Proto")]
    public class TassistantBaptizecost4Proto : global::ProtoBuf.IExtensible
    {
        public TassistantBaptizecost4Proto() {}

        private int _id;
        /// <summary>
        /// Required, so an id of 0 is still written as key byte 8, that is (1 &lt;&lt; 3) | 0, then
        /// value byte 0. A negative id such as -1 takes a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _lockNum;
        /// <summary>
        /// With DefaultValue(0), a zero lockNum is not written, and a reader that gets no field
        /// keeps zero. itemId, itemNum, currency and cost work the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lockNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lockNum
        {
            get { return _lockNum; }
            set { _lockNum = value; }
        }
        private int _itemId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private int _itemNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
        private int _currency;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        private int _cost;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tag 189 must stay fixed for stored data to read back. Its key, (189 &lt;&lt; 3) | 0 =
        /// 1512, needs two varint bytes instead of one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// Stays null until a call passes createIfMissing as true. It then holds the fields read
        /// from the wire that this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
