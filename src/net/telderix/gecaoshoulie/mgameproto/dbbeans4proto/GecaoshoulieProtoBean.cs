/*
 * Plain data records for protobuf-net serialization. There are two records: one with a required
 * integer id, descriptive strings and integer flags, and one with a required integer type id and
 * descriptive strings. Each record also carries the same audit fields. Each record has an array
 * class that holds a list of records between two timestamp fields, and a page class that wraps
 * that array with total count, page size and page number. There is no logic beyond property
 * storage: protobuf-net reads the ProtoMember attributes to map each property to its wire tag.
 * Each class keeps an extension object, so fields with unknown tags survive a read-then-write
 * round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// A single command record. Tags 1 to 15 carry the command data and tags 189 to 191 carry the
    /// audit fields. Only cmdid is marked required.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TprotoCmd4Proto")]
    public class TprotoCmd4Proto : IExtensible
    {
        /// <summary>
        /// Because cmdid is required, it is always written, even when it is 0. With TwosComplement,
        /// a negative id is sign-extended to a ten-byte varint, so -1 costs ten bytes on the wire.
        /// </summary>
        private int _cmdid;
        [ProtoMember(1, IsRequired = true, Name = @"cmdid", DataFormat = DataFormat.TwosComplement)]
        public int cmdid
        {
            get { return _cmdid; }
            set { _cmdid = value; }
        }
        /// <summary>
        /// Every string starts as empty, so a freshly built record never returns null. With
        /// DefaultValue(""), protobuf-net does not write an empty string, so empty and unset look
        /// the same on the wire. A null assigned here is not written either, and it reads back as
        /// empty because the constructor's initializer runs before decoding.
        /// </summary>
        private string _cmdmod = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"cmdmod", DataFormat = DataFormat.Default)]
        public string cmdmod
        {
            get { return _cmdmod; }
            set { _cmdmod = value; }
        }
        private string _cmdenumname = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"cmdenumname", DataFormat = DataFormat.Default)]
        public string cmdenumname
        {
            get { return _cmdenumname; }
            set { _cmdenumname = value; }
        }
        private string _cmddesc = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"cmddesc", DataFormat = DataFormat.Default)]
        public string cmddesc
        {
            get { return _cmddesc; }
            set { _cmddesc = value; }
        }
        /// <summary>
        /// needlogin and the other string flags are typed as string, not bool. Nothing here parses
        /// or validates them, so whatever text the sender puts in reaches the receiver unchanged.
        /// </summary>
        private string _needlogin = string.Empty;
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"needlogin", DataFormat = DataFormat.Default)]
        public string needlogin
        {
            get { return _needlogin; }
            set { _needlogin = value; }
        }
        /// <summary>
        /// An integer flag with DefaultValue 0 is skipped on the wire when it is zero. Any non-zero
        /// value, including negatives, is written, and negatives take ten bytes under
        /// TwosComplement.
        /// </summary>
        private int _isstandardtestexcluded;
        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name = @"isstandardtestexcluded", DataFormat = DataFormat.TwosComplement)]
        public int isstandardtestexcluded
        {
            get { return _isstandardtestexcluded; }
            set { _isstandardtestexcluded = value; }
        }
        private string _amdauthor = string.Empty;
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"amdauthor", DataFormat = DataFormat.Default)]
        public string amdauthor
        {
            get { return _amdauthor; }
            set { _amdauthor = value; }
        }
        private string _creatertime = string.Empty;
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = @"creatertime", DataFormat = DataFormat.Default)]
        public string creatertime
        {
            get { return _creatertime; }
            set { _creatertime = value; }
        }
        private string _cmdcmt = string.Empty;
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"cmdcmt", DataFormat = DataFormat.Default)]
        public string cmdcmt
        {
            get { return _cmdcmt; }
            set { _cmdcmt = value; }
        }
        private string _genserverevent = string.Empty;
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"genserverevent", DataFormat = DataFormat.Default)]
        public string genserverevent
        {
            get { return _genserverevent; }
            set { _genserverevent = value; }
        }
        /// <summary>
        /// guideId is an optional integer, unlike the required cmdid. A record that never sets it
        /// reads back as 0, and that is indistinguishable from an explicit 0.
        /// </summary>
        private int _guideId;
        [DefaultValue(0)]
        [ProtoMember(11, IsRequired = false, Name = @"guideId", DataFormat = DataFormat.TwosComplement)]
        public int guideId
        {
            get { return _guideId; }
            set { _guideId = value; }
        }
        private string _gennotify = string.Empty;
        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name = @"gennotify", DataFormat = DataFormat.Default)]
        public string gennotify
        {
            get { return _gennotify; }
            set { _gennotify = value; }
        }
        private string _isneeddump = string.Empty;
        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name = @"isneeddump", DataFormat = DataFormat.Default)]
        public string isneeddump
        {
            get { return _isneeddump; }
            set { _isneeddump = value; }
        }
        private string _ischeckpacklimit = string.Empty;
        [DefaultValue("")]
        [ProtoMember(14, IsRequired = false, Name = @"ischeckpacklimit", DataFormat = DataFormat.Default)]
        public string ischeckpacklimit
        {
            get { return _ischeckpacklimit; }
            set { _ischeckpacklimit = value; }
        }
        private int _iscalcredpoint;
        [DefaultValue(0)]
        [ProtoMember(15, IsRequired = false, Name = @"iscalcredpoint", DataFormat = DataFormat.TwosComplement)]
        public int iscalcredpoint
        {
            get { return _iscalcredpoint; }
            set { _iscalcredpoint = value; }
        }
        /// <summary>
        /// The audit fields use tags 189, 190 and 191. TprotoDatanotfiy4Proto reuses these same
        /// numbers, so these three fields line up on the wire between the two types. A tag above 15
        /// needs a two-byte key: 189 with varint wire type becomes 189 × 8 = 1512, which takes two
        /// varint bytes.
        /// </summary>
        private long _added_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// del_flag defaults to 0 and is then omitted. Nothing in these classes filters or hides
        /// records based on its value.
        /// </summary>
        private int _del_flag = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// protobuf-net stores fields with unrecognised tags here while reading. The object is
        /// created lazily, only when createIfMissing is true, so records with no unknown fields
        /// keep this null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// This list container for command records uses tags 1, 7 and 8. Tags 2 to 6 are not used by
    /// any member.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TprotoCmd4ProtoArray")]
    public class TprotoCmd4ProtoArray : IExtensible
    {
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields that nothing here
        /// links or compares. Each one is written only when it is non-zero.
        /// </summary>
        private long _lastUpdateTime;
        [DefaultValue((long)0)]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// The list is readonly and exposed without a setter, so protobuf-net adds decoded items to
        /// this same instance. Deserializing into an object that already holds items therefore
        /// appends to it instead of replacing it. The list is never null, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<TprotoCmd4Proto> _tprotoCmdItems = new List<TprotoCmd4Proto>();
        /// <summary>
        /// The list is not packed, so each item goes out as its own length-delimited sub-message
        /// under tag 7. Items keep their list order.
        /// </summary>
        [ProtoMember(7, Name=@"tprotoCmdItems", DataFormat = DataFormat.Default)]
        public List<TprotoCmd4Proto> tprotoCmdItems
        {
            get { return _tprotoCmdItems; }
        }
	
        private long _lastUpdatedTime;
        [DefaultValue((long)0)]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// This page result wraps one TprotoCmd4ProtoArray together with paging numbers. The three
    /// integers are required, while the array itself is optional.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TprotoCmd4ProtoDataPage")]
    public class TprotoCmd4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// When the array is null it is not written, and it reads back as null. Code that reads a
        /// page whose sender left it unset must check for null before touching tprotoCmdItems.
        /// </summary>
        private TprotoCmd4ProtoArray _tprotoCmdArray;
        [ProtoMember(1, IsRequired = false, Name = @"tprotoCmdArray", DataFormat = DataFormat.Default)]
        public TprotoCmd4ProtoArray tprotoCmdArray
        {
            get { return _tprotoCmdArray; }
            set { _tprotoCmdArray = value; }
        }
        /// <summary>
        /// totalCount, pageSize and pageNo are required, so they are always written, zeros
        /// included. None of them is derived from the others or checked against the array. For
        /// example, totalCount 45 with pageSize 20 is stored as given, and no page count is
        /// computed.
        /// </summary>
        private int _totalCount;
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A single data-notification record. Its id is required at tag 1, strings fill tags 2 to 7,
    /// and the audit fields reuse tags 189 to 191.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TprotoDatanotfiy4Proto")]
    public class TprotoDatanotfiy4Proto : IExtensible
    {
        /// <summary>
        /// This id is required and always written, even when it is 0, like cmdid in the command
        /// record.
        /// </summary>
        private int _dataNotifyTypeId;
        [ProtoMember(1, IsRequired = true, Name = @"dataNotifyTypeId", DataFormat = DataFormat.TwosComplement)]
        public int dataNotifyTypeId
        {
            get { return _dataNotifyTypeId; }
            set { _dataNotifyTypeId = value; }
        }
        private string _dataNotifyEnumName = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"dataNotifyEnumName", DataFormat = DataFormat.Default)]
        public string dataNotifyEnumName
        {
            get { return _dataNotifyEnumName; }
            set { _dataNotifyEnumName = value; }
        }
        private string _notifyDesc = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"notifyDesc", DataFormat = DataFormat.Default)]
        public string notifyDesc
        {
            get { return _notifyDesc; }
            set { _notifyDesc = value; }
        }
        /// <summary>
        /// The string is named like the command record's isneeddump, but it sits at tag 4 instead
        /// of 13. The two record types therefore do not share a layout outside the audit tags.
        /// </summary>
        private string _isneeddump = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"isneeddump", DataFormat = DataFormat.Default)]
        public string isneeddump
        {
            get { return _isneeddump; }
            set { _isneeddump = value; }
        }
        /// <summary>
        /// notifyUthor, createTime and norifyCmt are plain optional strings under the same
        /// empty-string rule as the other strings. Their names are the wire names, so renaming the
        /// Name value would break compatibility with peers.
        /// </summary>
        private string _notifyUthor = string.Empty;
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"notifyUthor", DataFormat = DataFormat.Default)]
        public string notifyUthor
        {
            get { return _notifyUthor; }
            set { _notifyUthor = value; }
        }
        private string _createTime = string.Empty;
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"createTime", DataFormat = DataFormat.Default)]
        public string createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private string _norifyCmt = string.Empty;
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"norifyCmt", DataFormat = DataFormat.Default)]
        public string norifyCmt
        {
            get { return _norifyCmt; }
            set { _norifyCmt = value; }
        }
        /// <summary>
        /// These audit fields carry the same tag numbers, types and defaults as in TprotoCmd4Proto.
        /// A zero value is skipped when serializing.
        /// </summary>
        private long _added_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// This holds unknown fields for round-tripping, the same as in the other classes. It is
        /// null until protobuf-net asks for it with createIfMissing.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// This container mirrors TprotoCmd4ProtoArray tag for tag, with notification records as the
    /// items.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TprotoDatanotfiy4ProtoArray")]
    public class TprotoDatanotfiy4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        [DefaultValue((long)0)]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// This list also has no setter, so decoding into an existing instance appends to it. It is
        /// never null, and an empty list produces no bytes.
        /// </summary>
        private readonly List<TprotoDatanotfiy4Proto> _tprotoDatanotfiyItems = new List<TprotoDatanotfiy4Proto>();
        [ProtoMember(7, Name=@"tprotoDatanotfiyItems", DataFormat = DataFormat.Default)]
        public List<TprotoDatanotfiy4Proto> tprotoDatanotfiyItems
        {
            get { return _tprotoDatanotfiyItems; }
        }
	
        private long _lastUpdatedTime;
        [DefaultValue((long)0)]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// This page result wraps the notification array. It follows the same required paging fields
    /// and optional array as TprotoCmd4ProtoDataPage.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TprotoDatanotfiy4ProtoDataPage")]
    public class TprotoDatanotfiy4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// If the sender left the array unset, it deserializes as null, so callers must check
        /// before reading tprotoDatanotfiyItems.
        /// </summary>
        private TprotoDatanotfiy4ProtoArray _tprotoDatanotfiyArray;
        [ProtoMember(1, IsRequired = false, Name = @"tprotoDatanotfiyArray", DataFormat = DataFormat.Default)]
        public TprotoDatanotfiy4ProtoArray tprotoDatanotfiyArray
        {
            get { return _tprotoDatanotfiyArray; }
            set { _tprotoDatanotfiyArray = value; }
        }
        /// <summary>
        /// These paging integers are required and always written. They are stored exactly as set,
        /// with no check against the number of items in the array.
        /// </summary>
        private int _totalCount;
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

} // end of net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
