/*
 * Defines protobuf-net message contracts for account data: pages of registration records,
 * password-reset log entries with a wrapping array and page, and per-player login records. Each
 * class is a plain holder whose properties are filled by the caller and written by protobuf-net,
 * and the integer members with ProtoMember tags are encoded as ZigZag varints. The reset-log array
 * owns a list of log entries plus two timestamps, and each data page class pairs an array
 * reference with page number, page size and total count. Every class implements IExtensible so
 * that fields with unknown tags read from a peer are kept in its own extensionObject and written
 * back out on re-serialization.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The Name argument fixes the message name protobuf-net uses for this contract, independent of
    /// the C# class name.
    /// </summary>
    [Serializable, ProtoContract(Name="TuserReginfo4ProtoDataPage")]
    public class TuserReginfo4ProtoDataPage : IExtensible
    {
        public TuserReginfo4ProtoDataPage()
        {
        }

        /// <summary>
        /// Starts null, so a page built with the default constructor holds no array until one is
        /// assigned.
        /// </summary>
        private TuserReginfo4ProtoArray _tuserReginfoArray = null;
        private int _totalCount ;
            private int _pageSize ;
            private int _pageNo ;
    /// <summary>
    /// Backing store for unknown fields; only the explicit IExtensible method touches it, and each
    /// instance has its own.
    /// </summary>
    private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"tuserReginfoArray", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public TuserReginfo4ProtoArray tuserReginfoArray
        {
            get { return _tuserReginfoArray; }
            set { _tuserReginfoArray = value; }
        }
        /// <summary>
        /// Because the field is required, protobuf-net writes it even when it is zero. ZigZag maps
        /// signed values to unsigned before varint encoding, for example 0 to 0, -1 to 1 and 1 to
        /// 2, so small negative counts still take one byte.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"totalCount",DataFormat = DataFormat.ZigZag)]
            public int totalCount
            {
                get { return _totalCount; }
                set { _totalCount = value; }
            }
            [ProtoMember(3, IsRequired = true, Name=@"pageSize",DataFormat = DataFormat.ZigZag)]
            public int pageSize
            {
                get { return _pageSize; }
                set { _pageSize = value; }
            }
            /// <summary>
            /// No code here ties pageNo to totalCount or pageSize, so the three values are stored
            /// exactly as set.
            /// </summary>
            [ProtoMember(4, IsRequired = true, Name=@"pageNo",DataFormat = DataFormat.ZigZag)]
            public int pageNo
            {
                get { return _pageNo; }
                set { _pageNo = value; }
            }
        /// <summary>
        /// protobuf-net calls this while reading to stash unknown-tag fields in extensionObject,
        /// creating the store on first need when createIfMissing is true. With false, it returns
        /// null when nothing was stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      

}

    /// <summary>
    /// A single password-reset log entry; default construction leaves every number at 0 and every
    /// string empty.
    /// </summary>
    [Serializable, ProtoContract(Name="TuserResetpwdlog4Proto")]
    public class TuserResetpwdlog4Proto : IExtensible
    {
        public TuserResetpwdlog4Proto()
        {
        }

        private int _logid ;
            private int _userid ;
		/// <summary>
		/// String fields start as string.Empty, so reading them before assignment returns an empty
		/// string rather than null.
		/// </summary>
		private string _resetapplyipaddr = string.Empty;
            private long _resetapplytime ;
		private string _resetmailsendtime = string.Empty;
		private string _resethash = string.Empty;
		private string _resetflag = string.Empty;
            private long _added_time_long = default(long);
            private long _lastupdated_time_long = default(long);
            private int _del_flag = default(int);
    private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"logid", DataFormat = DataFormat.ZigZag)]
        public int logid
        {
            get { return _logid; }
            set { _logid = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"resetapplyipaddr", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
		public string resetapplyipaddr
		{
			get { return _resetapplyipaddr; }
			set { _resetapplyipaddr = value; }
		}

        [ProtoMember(4, IsRequired = false, Name=@"resetapplytime", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(0L)]
        public long resetapplytime
        {
            get { return _resetapplytime; }
            set { _resetapplytime = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"resetmailsendtime", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
		public string resetmailsendtime
		{
			get { return _resetmailsendtime; }
			set { _resetmailsendtime = value; }
		}

    	 [ProtoMember(6, IsRequired = false, Name=@"resethash", DataFormat = DataFormat.Default)]
    	 [global::System.ComponentModel.DefaultValueAttribute("")]
		public string resethash
		{
			get { return _resethash; }
			set { _resethash = value; }
		}

    	 [ProtoMember(7, IsRequired = false, Name=@"resetflag", DataFormat = DataFormat.Default)]
    	 [global::System.ComponentModel.DefaultValueAttribute("")]
		public string resetflag
		{
			get { return _resetflag; }
			set { _resetflag = value; }
		}

        /// <summary>
        /// This member is optional with a default of 0, so protobuf-net skips it when the value is
        /// 0, and a reader that finds it absent leaves 0. Tag 189 needs a two-byte key because (189
        /// &lt;&lt; 3) | 0 = 1512 exceeds 127; a value of 3 then adds one more byte holding ZigZag
        /// 6.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name=@"added_time_long",DataFormat = DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValueAttribute(default(long))]
            public long added_time_long
            {
                get { return _added_time_long; }
                set { _added_time_long = value; }
            }
            /// <summary>
            /// Same rule as added_time_long under tag 190, whose key is (190 &lt;&lt; 3) = 1520,
            /// also two bytes.
            /// </summary>
            [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long",DataFormat = DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValueAttribute(default(long))]
            public long lastupdated_time_long
            {
                get { return _lastupdated_time_long; }
                set { _lastupdated_time_long = value; }
            }
            /// <summary>
            /// A del_flag of 0 is omitted entirely, while 1 is written as ZigZag 2 after the
            /// two-byte key for tag 191.
            /// </summary>
            [ProtoMember(191, IsRequired = false, Name=@"del_flag",DataFormat = DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int del_flag
            {
                get { return _del_flag; }
                set { _del_flag = value; }
            }
        /// <summary>
        /// Each reset-log entry keeps its own unknown-field store, so extra fields survive a read
        /// and write of that entry.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      

}

    /// <summary>
    /// Wraps a list of reset-log entries together with two optional timestamps, tags 1 and 8, both
    /// skipped on the wire when zero.
    /// </summary>
    [Serializable, ProtoContract(Name="TuserResetpwdlog4ProtoArray")]
    public class TuserResetpwdlog4ProtoArray : IExtensible
    {
        public TuserResetpwdlog4ProtoArray()
        {
        }

    	 	private long _lastUpdateTime = default(long);
            /// <summary>
            /// The list is readonly and created at construction, so it is never null. Having no
            /// setter, protobuf-net adds decoded entries to this same instance, which means
            /// deserializing into an object that already holds entries appends to them.
            /// </summary>
            private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserResetpwdlog4Proto> _tuserResetpwdlogItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserResetpwdlog4Proto>();
            private long _lastUpdatedTime = default(long);
    private IExtension extensionObject;

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime",DataFormat = DataFormat.ZigZag)]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

            /// <summary>
            /// Each entry is written as its own length-delimited record under field 7, holding that
            /// entry's tagged members. An empty list writes nothing for field 7.
            /// </summary>
            [ProtoMember(7, DataFormat = DataFormat.Default, Name=@"tuserResetpwdlogItems")]
            public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserResetpwdlog4Proto> tuserResetpwdlogItems
            {
                get { return _tuserResetpwdlogItems; }
            }

            /// <summary>
            /// Tag 8 carries a value separate from lastUpdateTime on tag 1, and setting one never
            /// changes the other.
            /// </summary>
            [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime",DataFormat = DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValueAttribute(default(long))]
            public long lastUpdatedTime
            {
                get { return _lastUpdatedTime; }
                set { _lastUpdatedTime = value; }
            }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      

}

    /// <summary>
    /// Mirrors the registration page: a default instance has a null array and zero in all three
    /// counters, and those counters are written even at zero.
    /// </summary>
    [Serializable, ProtoContract(Name="TuserResetpwdlog4ProtoDataPage")]
    public class TuserResetpwdlog4ProtoDataPage : IExtensible
    {
        public TuserResetpwdlog4ProtoDataPage()
        {
        }

        private TuserResetpwdlog4ProtoArray _tuserResetpwdlogArray = null;
        private int _totalCount ;
            private int _pageSize ;
            private int _pageNo ;
    private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"tuserResetpwdlogArray", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public TuserResetpwdlog4ProtoArray tuserResetpwdlogArray
        {
            get { return _tuserResetpwdlogArray; }
            set { _tuserResetpwdlogArray = value; }
        }
        /// <summary>
        /// Encoded like the registration page's totalCount, so for example a totalCount of 25 is
        /// written as ZigZag 50 in a single byte.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"totalCount",DataFormat = DataFormat.ZigZag)]
            public int totalCount
            {
                get { return _totalCount; }
                set { _totalCount = value; }
            }
            [ProtoMember(3, IsRequired = true, Name=@"pageSize",DataFormat = DataFormat.ZigZag)]
            public int pageSize
            {
                get { return _pageSize; }
                set { _pageSize = value; }
            }
            [ProtoMember(4, IsRequired = true, Name=@"pageNo",DataFormat = DataFormat.ZigZag)]
            public int pageNo
            {
                get { return _pageNo; }
                set { _pageNo = value; }
            }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      

}

    /// <summary>
    /// Tags 189 to 191 match those on the reset-log entry, so added_time_long,
    /// lastupdated_time_long and del_flag encode identically in both classes.
    /// </summary>
    [Serializable, ProtoContract(Name="TuserTaiqiuser4Proto")]
    public class TuserTaiqiuser4Proto : IExtensible
    {
        public TuserTaiqiuser4Proto()
        {
        }

        /// <summary>
        /// This field starts as null, unlike the other string fields, which start empty, so code
        /// that reads usdkUserid before assigning it must allow for null.
        /// </summary>
        private string _usdkUserid = null;
        private int _gameUserId = default(int);
		/// <summary>
		/// The first- and last-login strings share the empty-string starting value, so an unset
		/// login value reads as "" and not null.
		/// </summary>
		private string _firstLoginJson = string.Empty;
		private string _lastLoginJson = string.Empty;
            /// <summary>
            /// Both login times start at 0 and are stored as set; no code here orders
            /// firstLoginTimeLong before lastLoginTimeLong.
            /// </summary>
            private long _firstLoginTimeLong = default(long);
            private long _lastLoginTimeLong = default(long);
		private string _firstLoginIp = string.Empty;
		private string _lastLoginIp = string.Empty;
		private string _firstLoginClientInfoJson = string.Empty;
		private string _lastLoginClientInfoJson = string.Empty;
            private long _added_time_long = default(long);
            private long _lastupdated_time_long = default(long);
            private int _del_flag = default(int);
    private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"usdkUserid", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public string usdkUserid
        {
            get { return _usdkUserid; }
            set { _usdkUserid = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"gameUserId", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int gameUserId
        {
            get { return _gameUserId; }
            set { _gameUserId = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"firstLoginJson", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
		public string firstLoginJson
		{
			get { return _firstLoginJson; }
			set { _firstLoginJson = value; }
		}

    	 [ProtoMember(4, IsRequired = false, Name=@"lastLoginJson", DataFormat = DataFormat.Default)]
    	 [global::System.ComponentModel.DefaultValueAttribute("")]
		public string lastLoginJson
		{
			get { return _lastLoginJson; }
			set { _lastLoginJson = value; }
		}

        [ProtoMember(5, IsRequired = false, Name=@"firstLoginTimeLong", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(0L)]
        public long firstLoginTimeLong
        {
            get { return _firstLoginTimeLong; }
            set { _firstLoginTimeLong = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"lastLoginTimeLong", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(0L)]
        public long lastLoginTimeLong
        {
            get { return _lastLoginTimeLong; }
            set { _lastLoginTimeLong = value; }
        }

        [ProtoMember(7, IsRequired = false, Name=@"firstLoginIp", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
		public string firstLoginIp
		{
			get { return _firstLoginIp; }
			set { _firstLoginIp = value; }
		}

        [ProtoMember(8, IsRequired = false, Name=@"lastLoginIp", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
		public string lastLoginIp
		{
			get { return _lastLoginIp; }
			set { _lastLoginIp = value; }
		}

        [ProtoMember(9, IsRequired = false, Name=@"firstLoginClientInfoJson", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
		public string firstLoginClientInfoJson
		{
			get { return _firstLoginClientInfoJson; }
			set { _firstLoginClientInfoJson = value; }
		}

    	 [ProtoMember(10, IsRequired = false, Name=@"lastLoginClientInfoJson", DataFormat = DataFormat.Default)]
    	 [global::System.ComponentModel.DefaultValueAttribute("")]
		public string lastLoginClientInfoJson
		{
			get { return _lastLoginClientInfoJson; }
			set { _lastLoginClientInfoJson = value; }
		}

        /// <summary>
        /// Same optional, default-0 encoding as on the reset-log entry: a zero value writes no
        /// bytes.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name=@"added_time_long",DataFormat = DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValueAttribute(default(long))]
            public long added_time_long
            {
                get { return _added_time_long; }
                set { _added_time_long = value; }
            }
            [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long",DataFormat = DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValueAttribute(default(long))]
            public long lastupdated_time_long
            {
                get { return _lastupdated_time_long; }
                set { _lastupdated_time_long = value; }
            }
            [ProtoMember(191, IsRequired = false, Name=@"del_flag",DataFormat = DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int del_flag
            {
                get { return _del_flag; }
                set { _del_flag = value; }
            }
        /// <summary>
        /// Unknown fields read into a login record are kept here and written back out on
        /// re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      

}
}
