/*
 * Protobuf-net message contracts for the skill buff type table. TblskillbuffType4Proto describes
 * one row. TblskillbuffType4ProtoArray wraps a list of rows along with two timestamps.
 * TblskillbuffType4ProtoDataPage wraps one such array together with paging counters. The three
 * classes nest in that order: page, then array, then rows. Each class implements IExtensible, so
 * fields read off the wire with tags it does not declare are kept in a private extension object
 * instead of being dropped.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// The Name given to ProtoContract is the message name used in generated schemas. The wire
    /// format carries only field numbers, so renaming the class does not change the bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillbuffType4Proto")]
    public class TblskillbuffType4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because the field is marked IsRequired, buffTypeId is always written, even when it is 0.
        /// TwosComplement encodes it as a plain varint, so a negative id such as -1 takes ten bytes
        /// on the wire.
        /// </summary>
        private int _buffTypeId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buffTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffTypeId
        {
            get { return _buffTypeId; }
            set { _buffTypeId = value; }
        }
        /// <summary>
        /// The field starts as string.Empty and is declared with DefaultValue(""), so an empty name
        /// is not written. An instance built by deserialization also starts empty, which means an
        /// empty value and an absent field read back the same.
        /// </summary>
        private string _buffTypeName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buffTypeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buffTypeName
        {
            get { return _buffTypeName; }
            set { _buffTypeName = value; }
        }
        /// <summary>
        /// Same pattern as buffTypeName, under tag 3: empty values are not written, and a missing
        /// field reads back as an empty string.
        /// </summary>
        private string _buffTypeEnum = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buffTypeEnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buffTypeEnum
        {
            get { return _buffTypeEnum; }
            set { _buffTypeEnum = value; }
        }
        /// <summary>
        /// Fields canshu4 through canshu9 repeat the optional-string pattern with tags 4 to 9. Tags
        /// below 16 fit in a one-byte field key.
        /// </summary>
        private string _canshu4 = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canshu4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu4
        {
            get { return _canshu4; }
            set { _canshu4 = value; }
        }
        private string _canshu5 = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"canshu5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu5
        {
            get { return _canshu5; }
            set { _canshu5 = value; }
        }
        private string _canshu6 = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"canshu6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu6
        {
            get { return _canshu6; }
            set { _canshu6 = value; }
        }
        private string _canshu7 = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"canshu7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu7
        {
            get { return _canshu7; }
            set { _canshu7 = value; }
        }
        private string _canshu8 = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"canshu8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu8
        {
            get { return _canshu8; }
            set { _canshu8 = value; }
        }
        private string _canshu9 = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"canshu9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu9
        {
            get { return _canshu9; }
            set { _canshu9 = value; }
        }
        /// <summary>
        /// Tags 189 to 191 sit far above the row's data fields, so their keys take two bytes each.
        /// Because the default is 0, a value of 0 is not written at all.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// The del_flag value 0 matches the declared default, so a row with del_flag 0 serializes
        /// without this field. That row reads back as 0 either way.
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
        /// Holds unknown fields for round-tripping. Extensible.GetExtensionObject creates the
        /// object only when createIfMissing is true, so it stays null until unknown data arrives or
        /// a caller asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tags follow the numbers in the attributes, not the order of the source. lastUpdateTime is
    /// tag 1, the list is tag 2 and lastUpdatedTime is tag 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillbuffType4ProtoArray")]
    public class TblskillbuffType4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list has no setter and is created with the object. On deserialization, protobuf-net
        /// adds items to this existing list, so it is never null, and an empty list writes no
        /// bytes. Each row is written as its own length-delimited entry under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tblskillbuffTypeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TblskillbuffType4Proto> tblskillbuffTypeItems { get; } = new global::System.Collections.Generic.List<TblskillbuffType4Proto>();

        /// <summary>
        /// Both timestamps default to 0 and are omitted when 0. Nothing here ties them to each
        /// other or to the rows' own time fields.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdatedTime = default(long);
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

    /// <summary>
    /// Carries one page of rows plus paging numbers. All four members are required, so each is
    /// written on every serialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillbuffType4ProtoDataPage")]
    public class TblskillbuffType4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The array is nested as a length-delimited sub-message under tag 1. It is not created by
        /// this class, so it stays null until it is assigned or read from the wire.
        /// </summary>
        private TblskillbuffType4ProtoArray _tblskillbuffTypeArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblskillbuffTypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TblskillbuffType4ProtoArray tblskillbuffTypeArray
        {
            get { return _tblskillbuffTypeArray; }
            set { _tblskillbuffTypeArray = value; }
        }
        /// <summary>
        /// The counters are stored as given, and no page count is derived here. For example,
        /// totalCount 45 with pageSize 20 and pageNo 3 is simply carried through, and the reader
        /// works out that this is the last page.
        /// </summary>
        private int _totalCount;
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
        /// <summary>
        /// Same unknown-field store as the other two classes. It is separate per instance, so the
        /// extensions of the page and of its nested array do not mix.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021
