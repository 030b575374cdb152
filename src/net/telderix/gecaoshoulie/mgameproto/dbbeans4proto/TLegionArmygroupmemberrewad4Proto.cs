#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// The contract and member Name strings only label the schema, while the binary wire format
    /// identifies each field solely by its number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlegionArmygroupmemberrewad4Proto")]
    public class TlegionArmygroupmemberrewad4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// A required field is always written, even when it is 0: id = 0 becomes the two bytes 08
        /// 00 (key for tag 1 as a varint, then value 0).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _rankUp;
        /// <summary>
        /// An optional field whose value equals DefaultValue(0) is left off the wire, and a missing
        /// field reads back as 0. A receiver therefore cannot tell an unset rankUp from one set to
        /// 0, and the same holds for rankDown and rewardId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankUp
        {
            get { return _rankUp; }
            set { _rankUp = value; }
        }
        private int _rankDown;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankDown
        {
            get { return _rankDown; }
            set { _rankDown = value; }
        }
        private int _rewardId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tags above 15 need a two-byte key: tag 189 with varint wire type gives (189 &lt;&lt; 3)
        /// = 1512, encoded as E8 0B. Renumbering any tag breaks reading of data already serialized
        /// with the old number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// The initializer matches DefaultValue, so a new record omits del_flag on the wire until a
        /// nonzero value is assigned.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds the bytes of unknown fields. Extensible.GetExtensionObject creates the object on
        /// first use only when createIfMissing is true, and otherwise returns whatever is already
        /// stored.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlegionArmygroupmemberrewad4ProtoArray")]
    public class TlegionArmygroupmemberrewad4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so deserialization adds items to this same
        /// instance. Each record is written as its own length-prefixed entry under tag 2, in list
        /// order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TlegionArmygroupmemberrewad4Proto> _tlegionArmygroupmemberrewadItems = new global::System.Collections.Generic.List<TlegionArmygroupmemberrewad4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tlegionArmygroupmemberrewadItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TlegionArmygroupmemberrewad4Proto> tlegionArmygroupmemberrewadItems
        {
            get { return _tlegionArmygroupmemberrewadItems; }
        }

        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// This timestamp uses tag 8 and is stored apart from lastUpdateTime on tag 1; neither one
        /// is derived from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlegionArmygroupmemberrewad4ProtoDataPage")]
    public class TlegionArmygroupmemberrewad4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private TlegionArmygroupmemberrewad4ProtoArray _tlegionArmygroupmemberrewadArray;
        /// <summary>
        /// The nested list is written as a length-prefixed sub-message under tag 1. Its records are
        /// reachable only through this property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tlegionArmygroupmemberrewadArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TlegionArmygroupmemberrewad4ProtoArray tlegionArmygroupmemberrewadArray
        {
            get { return _tlegionArmygroupmemberrewadArray; }
            set { _tlegionArmygroupmemberrewadArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Like pageSize and pageNo, totalCount is required, so it is written even when 0. None of
        /// the three is checked against the number of items in the nested list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS3021
