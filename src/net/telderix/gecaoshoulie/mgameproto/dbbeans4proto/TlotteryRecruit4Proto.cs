/*
 * Stores one recruitment configuration row as a protobuf-net message. It holds a flat run of
 * integer settings, six repeated integer lists, one string and three bookkeeping fields at tags
 * 189–191. Each property is either a get/set pair over a private field or a get-only list, so the
 * class has no logic of its own and needs no call order. protobuf-net reads and writes every value
 * by its tag number. Fields the contract does not declare are kept in the extension object, so
 * they survive a read-then-write round trip. TlotteryRecruit4ProtoArray groups instances of this
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  
    /// <summary>
    /// The ProtoContract name is the message name protobuf-net uses for this type, for example in a
    /// generated schema. It does not change the binary encoding, which carries only tag numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlotteryRecruit4Proto")]
    public class TlotteryRecruit4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor when reading. The
        /// field initializers below therefore run first, and the lists already exist before any
        /// wire value is applied.
        /// </summary>
        public TlotteryRecruit4Proto() {}

        /// <summary>
        /// Every int backing field starts at zero, the same value its property declares as default.
        /// A field that was never sent therefore reads back as 0.
        /// </summary>
        private int _recruitId;
        private int _recruitTime1;
        private int _expendMoneyType;
        private int _expendMoneyNum1;
        private int _firstPrice;
        private int _itemId;
        private int _itemNum;
        private int _recruitTime2;
        private int _expendMoneyNum2;
        private int _returnMoneyType1;
        private int _returnNum1;
        private int _returnMoneyType2;
        private int _returnNum2;
        private int _cd;
        private int _cdTime;
        private int _returnTime;
        private int _itemboxId1;
        private int _itemboxId;
        private int _beginnerNum;
        /// <summary>
        /// The lists are readonly and created up front, and their properties have no setter.
        /// protobuf-net therefore adds decoded elements to these same instances and never replaces
        /// them.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _beginnerTime = new System.Collections.Generic.List<int>();
        private readonly System.Collections.Generic.List<int> _beginnerItemboxId = new System.Collections.Generic.List<int>();
        private readonly System.Collections.Generic.List<int> _reachTime = new System.Collections.Generic.List<int>();
        private readonly System.Collections.Generic.List<int> _appointItemboxId = new System.Collections.Generic.List<int>();
        private readonly System.Collections.Generic.List<int> _privilegeMecha = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Starts as "" to match the DefaultValue on rangeTime, so a message without tag 31 gives
        /// an empty string rather than null.
        /// </summary>
        private string _rangeTime = "";
        private readonly System.Collections.Generic.List<int> _rangeItemboxId = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Tag 1 is what identifies this value on the wire. The tag numbers, not the property
        /// names, must stay unchanged for data already written to keep decoding into the same
        /// properties.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recruitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recruitId
        {
            get { return _recruitId; }
            set { _recruitId = value; }
        }
        /// <summary>
        /// With IsRequired false and DefaultValue 0, a zero is not written at all. The reader's
        /// field keeps its initial zero, so "sent as 0" and "not sent" cannot be told apart. The
        /// same holds for every int property below that has this pair of attributes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recruitTime1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int recruitTime1
        {
            get { return _recruitTime1; }
            set { _recruitTime1 = value; }
        }
        /// <summary>
        /// TwosComplement writes the int as a plain varint. A value from 0 to 127 takes one byte,
        /// and a negative value such as -1 takes ten. Switching this to ZigZag would change the
        /// encoding and break reading of existing data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expendMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expendMoneyType
        {
            get { return _expendMoneyType; }
            set { _expendMoneyType = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expendMoneyNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expendMoneyNum1
        {
            get { return _expendMoneyNum1; }
            set { _expendMoneyNum1 = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"firstPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int firstPrice
        {
            get { return _firstPrice; }
            set { _firstPrice = value; }
        }
        /// <summary>
        /// The tag jumps from 5 to 7, so number 6 is unused. A message that carries field 6 keeps
        /// that value in the extension object instead of in a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recruitTime2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int recruitTime2
        {
            get { return _recruitTime2; }
            set { _recruitTime2 = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"expendMoneyNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expendMoneyNum2
        {
            get { return _expendMoneyNum2; }
            set { _expendMoneyNum2 = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"returnMoneyType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int returnMoneyType1
        {
            get { return _returnMoneyType1; }
            set { _returnMoneyType1 = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"returnNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int returnNum1
        {
            get { return _returnNum1; }
            set { _returnNum1 = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"returnMoneyType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int returnMoneyType2
        {
            get { return _returnMoneyType2; }
            set { _returnMoneyType2 = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"returnNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int returnNum2
        {
            get { return _returnNum2; }
            set { _returnNum2 = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cd
        {
            get { return _cd; }
            set { _cd = value; }
        }
        /// <summary>
        /// Tags go from 15 to 17, so 16 is unused and is handled like 6 above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cdTime
        {
            get { return _cdTime; }
            set { _cdTime = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"returnTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int returnTime
        {
            get { return _returnTime; }
            set { _returnTime = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"itemboxId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxId1
        {
            get { return _itemboxId1; }
            set { _itemboxId1 = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"itemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxId
        {
            get { return _itemboxId; }
            set { _itemboxId = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"beginnerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beginnerNum
        {
            get { return _beginnerNum; }
            set { _beginnerNum = value; }
        }
        /// <summary>
        /// This is a repeated field without IsPacked, so each element is written with its own tag.
        /// An empty list writes nothing. Reading into an instance that already holds elements adds
        /// to them instead of replacing them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, Name=@"beginnerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> beginnerTime
        {
            get { return _beginnerTime; }
        }
        

        /// <summary>
        /// The tags 189–191 sit far above the rest, and where these members appear in the class
        /// does not matter. The wire identity comes only from the tag. The long values use the same
        /// varint rule as the ints, and a zero is omitted.
        /// </summary>
        private long _added_time_long;
        [ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;
        [ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        /// <summary>
        /// Read and written like the other optional ints, with zero omitted. Nothing in this class
        /// acts on its value.
        /// </summary>
        private int _del_flag;
        [ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// The tags jump from 22 to 26, so 23–25 are unused. Like this one, the remaining list
        /// properties are unpacked repeated ints, filled in place through get-only accessors.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, Name=@"beginnerItemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> beginnerItemboxId
        {
            get { return _beginnerItemboxId; }
        }
        [global::ProtoBuf.ProtoMember(27, Name=@"reachTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> reachTime
        {
            get { return _reachTime; }
        }
        [global::ProtoBuf.ProtoMember(28, Name=@"appointItemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> appointItemboxId
        {
            get { return _appointItemboxId; }
        }
        [global::ProtoBuf.ProtoMember(29, Name=@"privilegeMecha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> privilegeMecha
        {
            get { return _privilegeMecha; }
        }
        /// <summary>
        /// The string is written as a length-prefixed UTF-8 field and is skipped when it equals the
        /// "" default. Tag 30 is unused before it. The setter accepts any value, including null,
        /// which protobuf-net does not write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"rangeTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rangeTime
        {
            get { return _rangeTime; }
            set { _rangeTime = value; }
        }
        [global::ProtoBuf.ProtoMember(32, Name=@"rangeItemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> rangeItemboxId
        {
            get { return _rangeItemboxId; }
        }
  
        /// <summary>
        /// Stays null until protobuf-net needs to store fields this contract does not declare. Once
        /// filled, those fields are written back out on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible. The shared helper
        /// creates the extension store only when createIfMissing is true; otherwise it returns the
        /// current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
