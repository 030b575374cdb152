/*
 * One row of the shop slot table of the popular promotion (爆款特卖) shop: the members its CsvHelper
 * and callers read, with id first (required) and added_time_long on tag 189 as in the sibling
 * tables.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Each row uses tags 1 to 17 plus 189. Tags up to 15 need a one-byte key. Tags 16, 17 and 189
    /// need two: for 189 the varint key is 189×8 = 1512, which is above 127 and below 16384.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpopularpromotionShopslot4Proto")]
    public class TpopularpromotionShopslot4Proto : global::ProtoBuf.IExtensible
    {
        public TpopularpromotionShopslot4Proto() {}

        private int _id;
        /// <summary>
        /// id is the only member marked IsRequired, so it is always written, even when 0. Every
        /// other member is dropped when it equals its default. An id of 300 costs three bytes: the
        /// key byte 0x08 plus the two-byte varint AC 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _type;
        /// <summary>
        /// type and the other int members use TwosComplement, which is a plain varint with no
        /// zigzag step. A value of 0 costs nothing because it matches the DefaultValue. A negative
        /// value such as -1 is sign-extended to 64 bits and takes ten bytes after its key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// name starts as string.Empty, so a row read without tag 3 holds "" rather than null. An
        /// empty name matches DefaultValue("") and is not written. If name is set to null,
        /// protobuf-net does not write it, and it reads back as "".
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _location;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int location
        {
            get { return _location; }
            set { _location = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _saleType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"saleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int saleType
        {
            get { return _saleType; }
            set { _saleType = value; }
        }
        private int _duration;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private int _itemboxId;
        /// <summary>
        /// itemboxId is stored as a bare int. This message does not link it to any box row; code
        /// elsewhere has to do that lookup.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"itemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxId
        {
            get { return _itemboxId; }
            set { _itemboxId = value; }
        }
        private int _moneyType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moneyType
        {
            get { return _moneyType; }
            set { _moneyType = value; }
        }
        private int _price;
        /// <summary>
        /// price is an int and moneyType a separate int. A price of 0 is not written and reads back
        /// as 0, exactly like a missing tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        private int _payId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"payId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int payId
        {
            get { return _payId; }
            set { _payId = value; }
        }
        private int _limitNum;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitNum
        {
            get { return _limitNum; }
            set { _limitNum = value; }
        }
        private int _rebate;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rebate
        {
            get { return _rebate; }
            set { _rebate = value; }
        }
        private int _isHot;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"isHot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isHot
        {
            get { return _isHot; }
            set { _isHot = value; }
        }
        private int _overSaleDiamond;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"overSaleDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int overSaleDiamond
        {
            get { return _overSaleDiamond; }
            set { _overSaleDiamond = value; }
        }
        private int _mailId;
        /// <summary>
        /// mailId is on tag 16, the first member whose key is two bytes long: 16×8 = 128, one more
        /// than a single varint byte holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }
        private int _overSaleMailId;
        /// <summary>
        /// overSaleMailId on tag 17 also has a two-byte key (17×8 = 136).
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"overSaleMailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int overSaleMailId
        {
            get { return _overSaleMailId; }
            set { _overSaleMailId = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// added_time_long uses tag 189, leaving tags 18 to 188 unused here. If any of those tags
        /// shows up on the wire, it is unknown to this class and goes to the extension storage
        /// below instead of a member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// extensionObject stays null until GetExtensionObject is called with createIfMissing true.
        /// protobuf-net keeps unknown fields in it when reading and writes them out again when
        /// serializing, so fields this class does not declare survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
