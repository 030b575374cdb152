/*
 * Defines protobuf-net message contracts for a process record, a message holding a list of such
 * records plus two update timestamps, and a paged wrapper around that list message. When
 * serialized, a page embeds one array message, which embeds each record as a nested
 * length-delimited field. Each class keeps its own extension object, so fields with tags it does
 * not declare are kept on read and written back out. Optional members marked with DefaultValue are
 * skipped on write while they hold that default, and keep it on read when the tag is absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Wire compatibility rests on the ProtoMember tag numbers, not the property names, so
    /// renumbering a member makes previously stored or sent data decode into the wrong field.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TitilProcessinfo4Proto")]
    public class TitilProcessinfo4Proto : IExtensible
    {
        /// <summary>
        /// Unlike the other strings, _cId has no initializer and starts as null. It is the only
        /// member of this class marked IsRequired, so it is written even when it holds an empty
        /// string.
        /// </summary>
        private string _cId;
        [ProtoMember(1, IsRequired = true, Name = @"cId", DataFormat = DataFormat.Default)]
        public string cId
        {
            get { return _cId; }
            set { _cId = value; }
        }
        /// <summary>
        /// Starting at string.Empty to match DefaultValue("") means a fresh instance writes no
        /// bytes for this field. A message without tag 2 reads back as an empty string rather than
        /// null.
        /// </summary>
        private string _appid = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"appid", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string appid
        {
            get { return _appid; }
            set { _appid = value; }
        }
        private string _name = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _type = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _keyword = string.Empty;
        [ProtoMember(5, IsRequired = false, Name = @"keyword", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string keyword
        {
            get { return _keyword; }
            set { _keyword = value; }
        }
        private string _path = string.Empty;
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"path", DataFormat = DataFormat.Default)]
        public string path
        {
            get { return _path; }
            set { _path = value; }
        }
        private string _startScript = string.Empty;
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"startScript", DataFormat = DataFormat.Default)]
        public string startScript
        {
            get { return _startScript; }
            set { _startScript = value; }
        }
        private string _stopScript = string.Empty;
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = @"stopScript", DataFormat = DataFormat.Default)]
        public string stopScript
        {
            get { return _stopScript; }
            set { _stopScript = value; }
        }
        private string _status = string.Empty;
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// TwosComplement is a plain varint. A port of 8080 takes two bytes, 0 is omitted because
        /// of the DefaultValue, and a negative value would take ten bytes.
        /// </summary>
        private int _mainPort;
        [ProtoMember(10, IsRequired = false, Name = @"mainPort", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int mainPort
        {
            get { return _mainPort; }
            set { _mainPort = value; }
        }
        private string _mainPortType = string.Empty;
        [ProtoMember(11, IsRequired = false, Name = @"mainPortType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string mainPortType
        {
            get { return _mainPortType; }
            set { _mainPortType = value; }
        }
        private int _jmxPort;
        [ProtoMember(12, IsRequired = false, Name = @"jmxPort", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jmxPort
        {
            get { return _jmxPort; }
            set { _jmxPort = value; }
        }
        private int _otherPort;
        [DefaultValue(default(int))]
        [ProtoMember(13, IsRequired = false, Name = @"otherPort", DataFormat = DataFormat.TwosComplement)]
        public int otherPort
        {
            get { return _otherPort; }
            set { _otherPort = value; }
        }
        private string _containerVersion = string.Empty;
        [ProtoMember(14, IsRequired = false, Name = @"containerVersion", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string containerVersion
        {
            get { return _containerVersion; }
            set { _containerVersion = value; }
        }
        private string _codeVersion = string.Empty;
        [ProtoMember(15, IsRequired = false, Name = @"codeVersion", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string codeVersion
        {
            get { return _codeVersion; }
            set { _codeVersion = value; }
        }
        private string _updateTime = string.Empty;
        [DefaultValue("")]
        [ProtoMember(16, IsRequired = false, Name = @"updateTime", DataFormat = DataFormat.Default)]
        public string updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
		
		
		/// <summary>
		/// Tags 189 to 191 sit far above the 1 to 16 range used by the members above. Any field
		/// number above 15 needs a multi-byte key: tag 189 with varint wire type gives key 189*8+0
		/// = 1512, which takes two bytes.
		/// </summary>
		private long _added_time_long;

		[ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long;

		[ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}


		/// <summary>
		/// The value 0 matches the DefaultValue and is never written, so a record with del_flag 0
		/// and one with no del_flag field decode the same.
		/// </summary>
		private int _del_flag;

		[ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}


		/// <summary>
		/// Extensible.GetExtensionObject allocates this holder only when createIfMissing is true.
		/// It then keeps unrecognized fields read from the wire so they can be written back out.
		/// </summary>
		private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries a batch of records with two separate timestamp members on tags 1 and 8. Both default
    /// to 0 and are omitted from the output when they are 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TitilProcessinfo4ProtoArray")]
    public class TitilProcessinfo4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded items to this
        /// existing instance instead of replacing it. Merging into an already filled object
        /// therefore appends records. An empty list produces no tag 2 bytes at all.
        /// </summary>
        private readonly List<TitilProcessinfo4Proto> _titilProcessinfoItems = new List<TitilProcessinfo4Proto>();
        [ProtoMember(2, Name = @"titilProcessinfoItems", DataFormat = DataFormat.Default)]
        public List<TitilProcessinfo4Proto> titilProcessinfoItems
        {
            get { return _titilProcessinfoItems; }
        }
		

		/// <summary>
		/// This is a different member from lastUpdateTime despite the similar name. Readers and
		/// writers must agree on tag 8 versus tag 1, not on the spelling.
		/// </summary>
		private long _lastUpdatedTime;

		[ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}


		private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps one array message with paging counters. Every member here is IsRequired, so the
    /// DefaultValue skipping does not apply: a page with pageNo 0 still carries tag 4 holding 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TitilProcessinfo4ProtoDataPage")]
    public class TitilProcessinfo4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Encoded as a nested length-delimited message under tag 1. The array's own list and
        /// timestamps sit inside that nested message.
        /// </summary>
        private TitilProcessinfo4ProtoArray _titilProcessinfoArray;
        [ProtoMember(1, IsRequired = true, Name = @"titilProcessinfoArray", DataFormat = DataFormat.Default)]
        public TitilProcessinfo4ProtoArray titilProcessinfoArray
        {
            get { return _titilProcessinfoArray; }
            set { _titilProcessinfoArray = value; }
        }
        /// <summary>
        /// The counters are independent of the list. The code does not tie totalCount to the number
        /// of items in titilProcessinfoArray or check it against pageSize.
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
        /// <summary>
        /// Same lazily created holder for unknown fields as in the other two contracts, kept
        /// separately for each page instance.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
}
