#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrankinggameDanreward4Proto")]
    public class TrankinggameDanreward4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, the record's integer key; like the other TwosComplement ints here it is
        /// varint-encoded, so a negative value takes ten bytes on the wire.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null; because the field is required, the empty
        /// string is still written.
        /// </summary>
        private string _danName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"danName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string danName
        {
            get { return _danName; }
            set { _danName = value; }
        }

        private int _danType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"danType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int danType
        {
            get { return _danType; }
            set { _danType = value; }
        }

        /// <summary>
        /// danGroup and groupName are two separate fields, and nothing here keeps the name in step
        /// with the group number.
        /// </summary>
        private int _danGroup;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"danGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int danGroup
        {
            get { return _danGroup; }
            set { _danGroup = value; }
        }

        private string _groupName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"groupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        /// <summary>
        /// No check ties this value to danIntrgralUp below; any pair is stored as given, including
        /// one where this value is the larger.
        /// </summary>
        private int _danIntrgralDown;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"danIntrgralDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int danIntrgralDown
        {
            get { return _danIntrgralDown; }
            set { _danIntrgralDown = value; }
        }

        private int _danIntrgralUp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"danIntrgralUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int danIntrgralUp
        {
            get { return _danIntrgralUp; }
            set { _danIntrgralUp = value; }
        }

        /// <summary>
        /// The reward is kept as raw text; this type does not parse or validate it, so its layout
        /// is whatever the writer and reader agree on.
        /// </summary>
        private string _itemReward1 = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"itemReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemReward1
        {
            get { return _itemReward1; }
            set { _itemReward1 = value; }
        }

        private string _itemReward2 = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"itemReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemReward2
        {
            get { return _itemReward2; }
            set { _itemReward2 = value; }
        }

        private int _matchRobot;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"matchRobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int matchRobot
        {
            get { return _matchRobot; }
            set { _matchRobot = value; }
        }

        /// <summary>
        /// valueC2, valueC3, valueC4 and valueK are independent required ints with no relation
        /// enforced here, and each is written even when it is 0.
        /// </summary>
        private int _valueC2;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"valueC2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int valueC2
        {
            get { return _valueC2; }
            set { _valueC2 = value; }
        }

        private int _valueC3;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"valueC3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int valueC3
        {
            get { return _valueC3; }
            set { _valueC3 = value; }
        }

        private int _valueC4;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"valueC4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int valueC4
        {
            get { return _valueC4; }
            set { _valueC4 = value; }
        }

        private int _valueK;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"valueK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int valueK
        {
            get { return _valueK; }
            set { _valueK = value; }
        }

        /// <summary>
        /// Icon names are strings carried as given; this type does no lookup and no existence
        /// check.
        /// </summary>
        private string _danIcon = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"danIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string danIcon
        {
            get { return _danIcon; }
            set { _danIcon = value; }
        }

        private string _danTitleIcon = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"danTitleIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string danTitleIcon
        {
            get { return _danTitleIcon; }
            set { _danTitleIcon = value; }
        }

        private int _matchTime;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"matchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int matchTime
        {
            get { return _matchTime; }
            set { _matchTime = value; }
        }

        /// <summary>
        /// Field 18 is the only floating value in the record. FixedSize stores it as four
        /// little-endian bytes rather than a varint. It sits beside the int valueC2 in field 11 and
        /// does not replace it on the wire.
        /// </summary>
        private float _valueC2New;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"valueC2New", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float valueC2New
        {
            get { return _valueC2New; }
            set { _valueC2New = value; }
        }

        /// <summary>
        /// Fields 189 to 191 are optional with DefaultValue 0, so protobuf-net omits them when they
        /// are 0 and an absent field reads back as 0. Readers therefore cannot tell a missing value
        /// from an explicit 0.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// Stored as an int, not a bool, so any integer survives a round trip; this type gives no
        /// meaning to particular values.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Keeps fields from the wire that this contract does not map, so a record that is read and
        /// written again still carries them; the store is created on first need.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
