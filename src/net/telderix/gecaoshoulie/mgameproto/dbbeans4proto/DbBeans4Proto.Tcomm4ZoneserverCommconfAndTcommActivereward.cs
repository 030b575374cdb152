#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// One configuration row. Only id is required. Every other member carries a DefaultValue equal
    /// to its field's initial value, so protobuf-net omits it when it holds "" or 0. A reader that
    /// finds the member absent then sees the same "" or 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Tcomm4ZoneserverCommconf4Proto")]
    public class Tcomm4ZoneserverCommconf4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backs the required field 1, which is written even when it is 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// The string fields start as string.Empty rather than null. A decoded message that lacks
        /// one of them therefore reads back as "", matching DefaultValue(""). The setters do not
        /// reject null.
        /// </summary>
        private string _confDesc = string.Empty;
        private string _keyType = string.Empty;
        private string _valueType = string.Empty;
        private string _keyName = string.Empty;
        private string _valueStr = string.Empty;
        /// <summary>
        /// With TwosComplement, zoneid is encoded as a plain varint. A negative zone id therefore
        /// costs ten bytes on the wire.
        /// </summary>
        private int _zoneid;
        /// <summary>
        /// The operation times are plain strings. No format is parsed or checked anywhere in this
        /// class.
        /// </summary>
        private string _opBeginTime = string.Empty;
        private string _opEndTime = string.Empty;
        private string _opUser = string.Empty;
        /// <summary>
        /// These long fields take fields 189 to 191. Since 189 &lt;&lt; 3 = 1512 exceeds 127, each
        /// of their tags needs two bytes, while fields 1 to 10 need one.
        /// </summary>
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// IsRequired = true together with no DefaultValue means id is always serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"confDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string confDesc
        {
            get { return _confDesc; }
            set { _confDesc = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"keyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string keyType
        {
            get { return _keyType; }
            set { _keyType = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"valueType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string valueType
        {
            get { return _valueType; }
            set { _valueType = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"keyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string keyName
        {
            get { return _keyName; }
            set { _keyName = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"valueStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string valueStr
        {
            get { return _valueStr; }
            set { _valueStr = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"opBeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opBeginTime
        {
            get { return _opBeginTime; }
            set { _opBeginTime = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"opEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opEndTime
        {
            get { return _opEndTime; }
            set { _opEndTime = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"opUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opUser
        {
            get { return _opUser; }
            set { _opUser = value; }
        }

        /// <summary>
        /// The same numbers, 189 to 191, are used for these three members in the activity reward
        /// row. Code handling both row kinds can therefore read them the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// del_flag is an ordinary int with default 0. Nothing here limits it to particular values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Stays null until protobuf-net or a caller requests it with createIfMissing true.
        /// Extensible.GetExtensionObject then creates and stores it through the ref, so unknown
        /// fields survive a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Wraps a list of configuration rows with two timestamp members. The list is repeated field 2,
    /// and each row is encoded as a length-delimited submessage.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Tcomm4ZoneserverCommconf4ProtoArray")]
    public class Tcomm4ZoneserverCommconf4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are separate members. Neither is
        /// set by the code shown, and both read 0 when absent.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Created with the object and never replaced, because there is no setter. protobuf-net
        /// adds decoded rows to this existing list, and callers fill it with Add. An empty list
        /// writes nothing to the stream.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Tcomm4ZoneserverCommconf4Proto> _tcomm4ZoneserverCommconfItems = new global::System.Collections.Generic.List<Tcomm4ZoneserverCommconf4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tcomm4ZoneserverCommconfItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Tcomm4ZoneserverCommconf4Proto> tcomm4ZoneserverCommconfItems
        {
            get { return _tcomm4ZoneserverCommconfItems; }
        }

        /// <summary>
        /// Field 8 is not adjacent to 1 and 2. Fields 3 to 7 are simply unused in this message.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// Holds fields of this wrapper that no member above declares, so they are kept when the
        /// object is re-encoded.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// A page of configuration rows. All four members are marked required, so each is written even
    /// when zero. Nothing here checks totalCount, pageSize or pageNo against the number of rows in
    /// the wrapped list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Tcomm4ZoneserverCommconf4ProtoDataPage")]
    public class Tcomm4ZoneserverCommconf4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Reference-typed and not initialized, so it is null until a caller or the decoder assigns
        /// it.
        /// </summary>
        private Tcomm4ZoneserverCommconf4ProtoArray _tcomm4ZoneserverCommconfArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tcomm4ZoneserverCommconfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Tcomm4ZoneserverCommconf4ProtoArray tcomm4ZoneserverCommconfArray
        {
            get { return _tcomm4ZoneserverCommconfArray; }
            set { _tcomm4ZoneserverCommconfArray = value; }
        }
        /// <summary>
        /// There is no DefaultValue, so a zero count is still serialized. Readers can tell an
        /// explicit 0 from a field that was never sent.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        /// <summary>
        /// pageSize and pageNo are stored exactly as given. No range, such as a positive size or a
        /// first page number, is enforced here.
        /// </summary>
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Extension storage follows the same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// One activity reward row. The required id is field 1, the two optional ints are fields 2 and
    /// 3, and the audit members are fields 189 to 191 as in the configuration row.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcommActivereward4Proto")]
    public class TcommActivereward4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// needActiveValue is a plain int with default 0 and is omitted from the stream when 0. No
        /// ordering or minimum relative to other rows is kept here.
        /// </summary>
        private int _needActiveValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"needActiveValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int needActiveValue
        {
            get { return _needActiveValue; }
            set { _needActiveValue = value; }
        }
        /// <summary>
        /// boxRewardId is stored as given. Nothing here checks that it refers to an existing entry.
        /// </summary>
        private int _boxRewardId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"boxRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boxRewardId
        {
            get { return _boxRewardId; }
            set { _boxRewardId = value; }
        }
        /// <summary>
        /// These three audit members repeat the layout of the configuration row, field by field.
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
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Unknown fields of a reward row are kept here once created.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// List wrapper for reward rows. It has the same shape as the configuration array: timestamp
    /// field 1, repeated rows as field 2, and timestamp field 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcommActivereward4ProtoArray")]
    public class TcommActivereward4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Defaults to 0 and is skipped on the wire while it stays 0.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// A readonly list created up front. Decoding appends to it, so it is never null for either
        /// callers or protobuf-net.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TcommActivereward4Proto> _tcommActiverewardItems = new global::System.Collections.Generic.List<TcommActivereward4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tcommActiverewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TcommActivereward4Proto> tcommActiverewardItems
        {
            get { return _tcommActiverewardItems; }
        }

        /// <summary>
        /// A distinct member from lastUpdateTime, with its own field number, 8.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Unknown fields of this wrapper are held here for round-tripping.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// A page of reward rows. Like the configuration page, its four members are all required and
    /// are serialized even when their values are zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcommActivereward4ProtoDataPage")]
    public class TcommActivereward4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned. When decoded, it holds the nested reward array message read from
        /// field 1.
        /// </summary>
        private TcommActivereward4ProtoArray _tcommActiverewardArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tcommActiverewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TcommActivereward4ProtoArray tcommActiverewardArray
        {
            get { return _tcommActiverewardArray; }
            set { _tcommActiverewardArray = value; }
        }
        /// <summary>
        /// This count is supplied by whoever builds the page. It is not computed from the wrapped
        /// list.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        /// <summary>
        /// pageSize and pageNo are stored without validation. A page size of 0, for example, is
        /// accepted and encoded.
        /// </summary>
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Extension storage for the page message is created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
