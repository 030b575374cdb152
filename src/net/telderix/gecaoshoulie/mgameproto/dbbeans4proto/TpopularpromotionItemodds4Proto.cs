/*
 * One row of the item table of the popular promotion (爆款特卖) item boxes: the members its CsvHelper
 * and callers read, with id first (required) and added_time_long on tag 189 as in the sibling
 * tables.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpopularpromotionItemodds4Proto")]
    public class TpopularpromotionItemodds4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Rows are created through this constructor when read, so the three strings start as
        /// string.Empty and the ints at 0 until their tags arrive.
        /// </summary>
        public TpopularpromotionItemodds4Proto() {}

        private int _id;
        /// <summary>
        /// id is required and has no DefaultValue, so it is written on every serialize, including
        /// id 0 as the two bytes 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _itemboxId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxId
        {
            get { return _itemboxId; }
            set { _itemboxId = value; }
        }
        private int _levelUp;
        /// <summary>
        /// levelUp and levelDown are independent plain varints; nothing here requires one to be
        /// above the other, and a negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"levelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelUp
        {
            get { return _levelUp; }
            set { _levelUp = value; }
        }
        private int _levelDown;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"levelDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelDown
        {
            get { return _levelDown; }
            set { _levelDown = value; }
        }
        private string _itemReward = string.Empty;
        /// <summary>
        /// Each string is length-prefixed UTF-8; the initializer string.Empty matches
        /// DefaultValue(""), so an empty itemReward is skipped on write and still reads back as
        /// empty, while "ab" on tag 5 costs 0x2A 0x02 and two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }
        private string _itemDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemDesc
        {
            get { return _itemDesc; }
            set { _itemDesc = value; }
        }
        private string _itemShow = string.Empty;
        /// <summary>
        /// itemShow on tag 7 has key 0x3A ((7&lt;&lt;3)|2); the three strings are opaque to this
        /// class, which parses none of them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemShow
        {
            get { return _itemShow; }
            set { _itemShow = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tag 189 leaves 8 to 188 free here; a two-byte key 0xE8 0x0B precedes the value, and 0
        /// writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// Unknown tags read from the stream are stored here, in an object created only on demand,
        /// so they are written back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
