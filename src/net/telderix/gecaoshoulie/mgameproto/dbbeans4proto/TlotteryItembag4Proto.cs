/*
 * One row of the item bag (道具包) of the lottery tables: the members its CsvHelper and callers read,
 * with id first (required) and added_time_long on tag 189 as in the sibling tables.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Members are matched on the wire by their ProtoMember tag only, not by property name or
    /// position in the class, so renumbering or reusing a tag makes rows written earlier read into
    /// the wrong property; the Name values only label the message and fields in a generated .proto
    /// schema.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlotteryItembag4Proto")]
    public class TlotteryItembag4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates rows through this parameterless constructor when reading, so every
        /// backing field starts at its initializer (0 or string.Empty) and keeps it unless the
        /// stream carries that tag.
        /// </summary>
        public TlotteryItembag4Proto() {}

        /// <summary>
        /// This is the row's key; the setter accepts any int, including 0 and negatives, and
        /// nothing in this class checks it for uniqueness within a table.
        /// </summary>
        private int _itembagId;
        /// <summary>
        /// IsRequired with no DefaultValue means the field is written on every serialize, even when
        /// it is 0: key byte 0x08 (tag 1, varint wire type) and then the value, so itembagId 0
        /// costs two bytes rather than none.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itembagId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itembagId
        {
            get { return _itembagId; }
            set { _itembagId = value; }
        }
        /// <summary>
        /// It starts as string.Empty to match the DefaultValue("") below; if the two ever differed,
        /// an empty name would be skipped on write and read back as whatever the initializer holds.
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// It is written as a length-prefixed UTF-8 string with key byte 0x12 (tag 2, wire type 2);
        /// for example "abc" costs 0x12, 0x03 and three bytes, five in all, while "" costs nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// dropCount and every int after it follow one pattern: TwosComplement is a plain varint,
        /// so 0 is omitted through the DefaultValue, 300 takes two bytes (0xAC 0x02), and any
        /// negative value takes ten bytes.
        /// </summary>
        private int _dropCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dropCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dropCount
        {
            get { return _dropCount; }
            set { _dropCount = value; }
        }
        /// <summary>
        /// isRepetition is stored as a plain int, so the class puts no limit on its values; only 0
        /// is left off the wire.
        /// </summary>
        private int _isRepetition;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isRepetition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isRepetition
        {
            get { return _isRepetition; }
            set { _isRepetition = value; }
        }
        /// <summary>
        /// itemNum is independent of the item/num/odds slots below; nothing here counts the filled
        /// slots or checks itemNum against them.
        /// </summary>
        private int _itemNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
        /// <summary>
        /// verify is stored and carried as-is; this class computes nothing from it and compares it
        /// with no other member.
        /// </summary>
        private int _verify;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"verify", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int verify
        {
            get { return _verify; }
            set { _verify = value; }
        }
        /// <summary>
        /// This is the first of twenty item/num/odds slots: for slot k the tags are 7+3(k−1),
        /// 8+3(k−1) and 9+3(k−1), so slot 1 uses 7, 8 and 9 and slot 20 ends on 66; a new slot
        /// would have to take unused tags, not shift these.
        /// </summary>
        private int _item1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"item1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item1
        {
            get { return _item1; }
            set { _item1 = value; }
        }
        /// <summary>
        /// num1 and odds1 are independent ints; setting item1 neither fills nor clears them, so a
        /// slot can hold a num or odds value with no item.
        /// </summary>
        private int _num1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num1
        {
            get { return _num1; }
            set { _num1 = value; }
        }
        /// <summary>
        /// odds1 is tag 9, still a one-byte key 0x48 ((9&lt;&lt;3)|0); tags 1 to 15 get single-byte
        /// keys, which covers the fields from itembagId through odds3.
        /// </summary>
        private int _odds1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"odds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds1
        {
            get { return _odds1; }
            set { _odds1 = value; }
        }
        /// <summary>
        /// Slot 2 takes tags 10, 11 and 12 (7+3, 8+3, 9+3); an all-zero slot writes no bytes, so
        /// unused slots cost nothing on the wire.
        /// </summary>
        private int _item2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"item2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item2
        {
            get { return _item2; }
            set { _item2 = value; }
        }
        private int _num2;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num2
        {
            get { return _num2; }
            set { _num2 = value; }
        }
        private int _odds2;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"odds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds2
        {
            get { return _odds2; }
            set { _odds2 = value; }
        }
        /// <summary>
        /// Slot 3 takes tags 13, 14 and 15, the last three tags that fit in a one-byte field key.
        /// </summary>
        private int _item3;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"item3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item3
        {
            get { return _item3; }
            set { _item3 = value; }
        }
        private int _num3;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num3
        {
            get { return _num3; }
            set { _num3 = value; }
        }
        private int _odds3;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"odds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds3
        {
            get { return _odds3; }
            set { _odds3 = value; }
        }
        /// <summary>
        /// item4 on tag 16 is the first member whose key needs two bytes: (16&lt;&lt;3)|0 = 128,
        /// written as 0x80 0x01; every later slot pays the same extra byte when its value is
        /// non-zero.
        /// </summary>
        private int _item4;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"item4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item4
        {
            get { return _item4; }
            set { _item4 = value; }
        }
        private int _num4;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"num4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num4
        {
            get { return _num4; }
            set { _num4 = value; }
        }
        private int _odds4;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"odds4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds4
        {
            get { return _odds4; }
            set { _odds4 = value; }
        }
        /// <summary>
        /// Slot 5 sits on tags 19, 20 and 21, that is from 7+3·4 onward; the stride of three holds
        /// for every slot through slot 20.
        /// </summary>
        private int _item5;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"item5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item5
        {
            get { return _item5; }
            set { _item5 = value; }
        }
        private int _num5;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"num5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num5
        {
            get { return _num5; }
            set { _num5 = value; }
        }
        private int _odds5;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"odds5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds5
        {
            get { return _odds5; }
            set { _odds5 = value; }
        }
        /// <summary>
        /// Slot 6 uses tags 22 to 24; as in every slot, num6 and odds6 keep their values if item6
        /// is later set to 0.
        /// </summary>
        private int _item6;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"item6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item6
        {
            get { return _item6; }
            set { _item6 = value; }
        }
        private int _num6;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"num6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num6
        {
            get { return _num6; }
            set { _num6 = value; }
        }
        private int _odds6;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"odds6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds6
        {
            get { return _odds6; }
            set { _odds6 = value; }
        }
        /// <summary>
        /// Slot 7 takes tags 25, 26 and 27 (7+3·6 = 25); nothing stops the same item value from
        /// appearing in two slots, and slots need not be filled in order.
        /// </summary>
        private int _item7;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"item7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item7
        {
            get { return _item7; }
            set { _item7 = value; }
        }
        private int _num7;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"num7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num7
        {
            get { return _num7; }
            set { _num7 = value; }
        }
        private int _odds7;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"odds7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds7
        {
            get { return _odds7; }
            set { _odds7 = value; }
        }
        /// <summary>
        /// Slot 8 takes tags 28 to 30. A row read from the wire leaves any slot whose tags are
        /// absent at 0, so after a round trip an unset slot and one set to zero look the same.
        /// </summary>
        private int _item8;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"item8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item8
        {
            get { return _item8; }
            set { _item8 = value; }
        }
        private int _num8;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"num8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num8
        {
            get { return _num8; }
            set { _num8 = value; }
        }
        private int _odds8;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"odds8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds8
        {
            get { return _odds8; }
            set { _odds8 = value; }
        }
        /// <summary>
        /// Slot 9 takes tags 31 to 33 (7+3·8 = 31); num9 and odds9 are plain ints, so a negative
        /// num9 passes through unchanged and costs ten bytes on the wire.
        /// </summary>
        private int _item9;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"item9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item9
        {
            get { return _item9; }
            set { _item9 = value; }
        }
        private int _num9;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"num9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num9
        {
            get { return _num9; }
            set { _num9 = value; }
        }
        private int _odds9;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"odds9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds9
        {
            get { return _odds9; }
            set { _odds9 = value; }
        }
        /// <summary>
        /// Slot 10 takes tags 34 to 36; item10 = 5 writes key 272 as 0x90 0x02 and then 0x05, three
        /// bytes, where the same value in item1 would take two (0x38 0x05).
        /// </summary>
        private int _item10;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"item10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item10
        {
            get { return _item10; }
            set { _item10 = value; }
        }
        private int _num10;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"num10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num10
        {
            get { return _num10; }
            set { _num10 = value; }
        }
        private int _odds10;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"odds10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds10
        {
            get { return _odds10; }
            set { _odds10 = value; }
        }
        /// <summary>
        /// Slot 11 takes tags 37 to 39 (7+3·10 = 37); like every slot it is three separate members
        /// with no shared object, so copying a slot means setting all three.
        /// </summary>
        private int _item11;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"item11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item11
        {
            get { return _item11; }
            set { _item11 = value; }
        }
        private int _num11;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"num11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num11
        {
            get { return _num11; }
            set { _num11 = value; }
        }
        private int _odds11;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"odds11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds11
        {
            get { return _odds11; }
            set { _odds11 = value; }
        }
        /// <summary>
        /// Slot 12 takes tags 40 to 42 (7+3·11 = 40); a slot's tags are fixed by its number, so
        /// moving a value from item12 to item11 changes its tag on the wire from 40 to 37.
        /// </summary>
        private int _item12;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"item12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item12
        {
            get { return _item12; }
            set { _item12 = value; }
        }
        private int _num12;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"num12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num12
        {
            get { return _num12; }
            set { _num12 = value; }
        }
        private int _odds12;
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"odds12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds12
        {
            get { return _odds12; }
            set { _odds12 = value; }
        }
        /// <summary>
        /// Slot 13 takes tags 43 to 45 (7+3·12 = 43); the key for item13 is 344, written as 0xD8
        /// 0x02.
        /// </summary>
        private int _item13;
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"item13", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item13
        {
            get { return _item13; }
            set { _item13 = value; }
        }
        private int _num13;
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"num13", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num13
        {
            get { return _num13; }
            set { _num13 = value; }
        }
        private int _odds13;
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"odds13", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds13
        {
            get { return _odds13; }
            set { _odds13 = value; }
        }
        /// <summary>
        /// Slot 14 takes tags 46 to 48 (7+3·13 = 46); odds14 = 0 is left out by its DefaultValue,
        /// so a slot with an item and a num but zero odds writes only two fields.
        /// </summary>
        private int _item14;
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"item14", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item14
        {
            get { return _item14; }
            set { _item14 = value; }
        }
        private int _num14;
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"num14", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num14
        {
            get { return _num14; }
            set { _num14 = value; }
        }
        private int _odds14;
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"odds14", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds14
        {
            get { return _odds14; }
            set { _odds14 = value; }
        }
        /// <summary>
        /// Slot 15 takes tags 49 to 51 (7+3·14 = 49); a reader that meets only tag 50 gets num15
        /// set and leaves item15 and odds15 at 0.
        /// </summary>
        private int _item15;
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"item15", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item15
        {
            get { return _item15; }
            set { _item15 = value; }
        }
        private int _num15;
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"num15", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num15
        {
            get { return _num15; }
            set { _num15 = value; }
        }
        private int _odds15;
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"odds15", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds15
        {
            get { return _odds15; }
            set { _odds15 = value; }
        }
        /// <summary>
        /// Slot 16 takes tags 52 to 54 (7+3·15 = 52); the setters store any int unchanged, with no
        /// range check on num16 or odds16.
        /// </summary>
        private int _item16;
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"item16", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item16
        {
            get { return _item16; }
            set { _item16 = value; }
        }
        private int _num16;
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"num16", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num16
        {
            get { return _num16; }
            set { _num16 = value; }
        }
        private int _odds16;
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"odds16", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds16
        {
            get { return _odds16; }
            set { _odds16 = value; }
        }
        /// <summary>
        /// Slot 17 takes tags 55 to 57 (7+3·16 = 55); the getters return the stored value and
        /// compute nothing, so reading a slot has no side effects.
        /// </summary>
        private int _item17;
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"item17", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item17
        {
            get { return _item17; }
            set { _item17 = value; }
        }
        private int _num17;
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"num17", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num17
        {
            get { return _num17; }
            set { _num17 = value; }
        }
        private int _odds17;
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"odds17", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds17
        {
            get { return _odds17; }
            set { _odds17 = value; }
        }
        /// <summary>
        /// Slot 18 takes tags 58 to 60 (7+3·17 = 58); on a second read into the same row, a tag
        /// present in the stream overwrites the old value while absent tags keep theirs.
        /// </summary>
        private int _item18;
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"item18", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item18
        {
            get { return _item18; }
            set { _item18 = value; }
        }
        private int _num18;
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"num18", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num18
        {
            get { return _num18; }
            set { _num18 = value; }
        }
        private int _odds18;
        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"odds18", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds18
        {
            get { return _odds18; }
            set { _odds18 = value; }
        }
        /// <summary>
        /// Slot 19 takes tags 61 to 63 (7+3·18 = 61); if the stream carries tag 61 twice, the later
        /// value is the one item19 keeps.
        /// </summary>
        private int _item19;
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"item19", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item19
        {
            get { return _item19; }
            set { _item19 = value; }
        }
        private int _num19;
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"num19", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num19
        {
            get { return _num19; }
            set { _num19 = value; }
        }
        private int _odds19;
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"odds19", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds19
        {
            get { return _odds19; }
            set { _odds19 = value; }
        }
        /// <summary>
        /// Slot 20, the last, takes tags 64 to 66 (7+3·19 = 64); there is no slot 21, so the twenty
        /// triples are the whole slot capacity of a row.
        /// </summary>
        private int _item20;
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"item20", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item20
        {
            get { return _item20; }
            set { _item20 = value; }
        }
        private int _num20;
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"num20", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num20
        {
            get { return _num20; }
            set { _num20 = value; }
        }
        /// <summary>
        /// odds20 on tag 66 is the highest slot tag and closes the run of sixty slot fields, tags 7
        /// through 66, that began at item1.
        /// </summary>
        private int _odds20;
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"odds20", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds20
        {
            get { return _odds20; }
            set { _odds20 = value; }
        }
        /// <summary>
        /// added_time_long jumps from 66 to tag 189, leaving 67 to 188 unused; its key
        /// (189&lt;&lt;3)|0 = 1512 still fits in two bytes, 0xE8 0x0B.
        /// </summary>
        private long _added_time_long;
        /// <summary>
        /// This is a long on a plain varint: 0 is skipped through the DefaultValue, and any value
        /// that fits in an int encodes exactly as it would for an int field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// This holds fields read under tags the class does not declare, for example a tag among 67
        /// to 188, so they survive a read-then-write round trip; it stays null until something asks
        /// to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store in extensionObject only when
        /// createIfMissing is true; otherwise it returns what is there, which is null for a row
        /// that never met an unknown tag.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
