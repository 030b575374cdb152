/*
 * Defines the protobuf-net message contracts the client serializes to and from the server.
 * Guest-account and login records each pair with an array wrapper that holds a list of records
 * plus two update-time values. A page type wraps one guest array with a total count, page size and
 * page number. On the wire, every property is identified only by its ProtoMember tag number, so
 * the client and server must agree on those numbers. Each type implements IExtensible so that
 * unrecognised fields survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Guest-account record whose wire identity is its tag numbers: 2 to 12 for account and device
    /// values, and 189 to 191 for the shared bookkeeping trio that TuserLogininfo4Proto also uses.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TuserGuestinfo4Proto")]
    [global::System.Serializable]
    public class TuserGuestinfo4Proto : global::ProtoBuf.IExtensible
    {
        public TuserGuestinfo4Proto() { }
		
        /// <summary>
        /// Each string field starts as "", matching its DefaultValue(""), so a field absent from a
        /// message reads back as "" rather than null.
        /// </summary>
        private int _guestId;
		private int _userid;
		private string _clientModel = "";
		private string _clientMac = "";
		private string _imei = "";
		private string _buildSerial = "";
		private string _idfv = "";
		private string _idfa = "";
		private string _clientUuid = "";
		/// <summary>
		/// The long and int fields start at zero, which equals their DefaultValue, so protobuf-net
		/// omits a zero value on write and an omitted field decodes to zero.
		/// </summary>
		private long _lastLoginTimeLong = default(long);
		private string _lastLoginIp = "";
		private string _latestloginzoneserverids = "";
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);

        /// <summary>
        /// protobuf-net stores any fields it does not recognise here during deserialization and
        /// writes them back on serialization, so a record carrying newer server fields keeps them
        /// through a read-modify-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// guestId is field 1; a guestId of 0 equals the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"guestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guestId
        {
        	get { return _guestId; }
        	set { _guestId = value; }
        }

		/// <summary>
		/// Tag numbering in this type begins at 2. Renumbering any tag changes which wire field the
		/// property maps to, so existing encoded data would decode into the wrong members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int userid
		{
			get { return _userid; }
			set { _userid = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"clientModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clientModel
		{
			get { return _clientModel; }
			set { _clientModel = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"clientMac", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clientMac
		{
			get { return _clientMac; }
			set { _clientMac = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string imei
		{
			get { return _imei; }
			set { _imei = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"buildSerial", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string buildSerial
		{
			get { return _buildSerial; }
			set { _buildSerial = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"idfv", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string idfv
		{
			get { return _idfv; }
			set { _idfv = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"idfa", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string idfa
		{
			get { return _idfa; }
			set { _idfa = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"clientUuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clientUuid
		{
			get { return _clientUuid; }
			set { _clientUuid = value; }
		}

		/// <summary>
		/// TwosComplement encodes as a plain varint, so a negative long costs ten bytes on the
		/// wire. Small non-negative values take one or two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"lastLoginTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastLoginTimeLong
		{
			get { return _lastLoginTimeLong; }
			set { _lastLoginTimeLong = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"lastLoginIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lastLoginIp
		{
			get { return _lastLoginIp; }
			set { _lastLoginIp = value; }
		}

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"latestloginzoneserverids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string latestloginzoneserverids
		{
			get { return _latestloginzoneserverids; }
			set { _latestloginzoneserverids = value; }
		}

		/// <summary>
		/// Tags 189, 190 and 191 need two varint bytes each for their field key, because anything
		/// above 15 needs two bytes. The same three tags carry the same three properties in
		/// TuserLogininfo4Proto.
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
		/// Because the DefaultValue is 0, a del_flag of 0 is never written. A receiver cannot tell
		/// an explicit 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		
		#region IExtensible
		/// <summary>
		/// Explicit IExtensible implementation used by protobuf-net. It creates the extension store
		/// lazily, only when createIfMissing is true, and otherwise may return null when no unknown
		/// fields were seen.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
    }
	
	/// <summary>
	/// List wrapper for guest records. The list is tag 2, and the two update-time longs are tags 1
	/// and 8. They are separate wire fields even though their names differ by one letter.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TuserGuestinfo4ProtoArray")]
    [global::System.Serializable]
    public class TuserGuestinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list must exist before deserialization, because the property has no setter and
        /// protobuf-net fills a read-only list by adding decoded items to the instance it gets from
        /// the getter.
        /// </summary>
        public TuserGuestinfo4ProtoArray() 
        {
        	this._tuserGuestinfoItems = new List<TuserGuestinfo4Proto>();
        }

        private global::ProtoBuf.IExtension extensionObject;
        
		private long _lastUpdateTime = default(long);

		/// <summary>
		/// readonly fixes the list instance for the object's lifetime. Callers change its contents
		/// through tuserGuestinfoItems but can never replace or null it. As a result, a message
		/// with no items still yields an empty list.
		/// </summary>
		private readonly List<TuserGuestinfo4Proto> _tuserGuestinfoItems;
        
        /// <summary>
        /// Carried on tag 8, separate from _lastUpdateTime on tag 1. Both start at zero and are
        /// omitted from the wire while zero.
        /// </summary>
        private long _lastUpdatedTime = default(long);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// Repeated field: each element is written as its own length-prefixed TuserGuestinfo4Proto
		/// message under tag 2. An empty list writes nothing, and decoding appends in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"tuserGuestinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TuserGuestinfo4Proto> tuserGuestinfoItems
		{
			get { return _tuserGuestinfoItems; }
		}
	
		/// <summary>
		/// Distinct from lastUpdateTime. Setting one never changes the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set {_lastUpdatedTime = value; }
		}
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
    }
	
	/// <summary>
	/// Paged result. The three int counters are marked IsRequired, so they are always written, even
	/// when zero, unlike the optional members elsewhere in this file.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TuserGuestinfo4ProtoDataPage")]
    [global::System.Serializable]
    public class TuserGuestinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TuserGuestinfo4ProtoDataPage() {}

		/// <summary>
		/// Starts null and stays null after decoding a page that carries no tag 1. Code reading
		/// tuserGuestinfoArray.tuserGuestinfoItems must check for null first.
		/// </summary>
		private TuserGuestinfo4ProtoArray _tuserGuestinfoArray = null;
		
		private int _totalCount;
		
		private int _pageSize;
		
		private int _pageNo;
        
        private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Nested message: a non-null array is written as a length-prefixed
		/// TuserGuestinfo4ProtoArray. A null value is skipped entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tuserGuestinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TuserGuestinfo4ProtoArray tuserGuestinfoArray
		{
			get { return _tuserGuestinfoArray; }
			set { _tuserGuestinfoArray = value; }
		}
		
		/// <summary>
		/// With IsRequired = true, a totalCount of 0 is still written as tag 2 with value 0, so a
		/// receiver sees the field present rather than defaulted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
    }
	
	/// <summary>
	/// Login record. Tags 1 to 5 hold the login values, and 189 to 191 hold the same bookkeeping
	/// trio as the guest record. Unlike TuserGuestinfo4Proto, userid here is tag 1.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TuserLogininfo4Proto")]
    [global::System.Serializable]
    public class TuserLogininfo4Proto : global::ProtoBuf.IExtensible
    {
        public TuserLogininfo4Proto() {}
        
        /// <summary>
        /// Strings start as "" and numbers at zero, each equal to its DefaultValue. Unset members
        /// are therefore omitted on write, and missing members decode to these values.
        /// </summary>
        private int _userid;
		private string _userloginid = "";
		private long _lastlogintime = default(long);
		private string _lastloginipaddr = "";
		private string _latestloginzoneserverids = "";
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
        private global::ProtoBuf.IExtension extensionObject;

			/// <summary>
			/// Tag 1 here versus tag 2 for userid in the guest record. Each type's numbering stands
			/// alone, so the two must not be aligned by editing either one.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int userid
			{
				get { return _userid; }
				set { _userid = value; }
			}

			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userloginid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string userloginid
			{
				get { return _userloginid; }
				set { _userloginid = value; }
			}

			/// <summary>
			/// Sent as a varint under tag 3, and left out when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastlogintime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long lastlogintime
			{
				get { return _lastlogintime; }
				set { _lastlogintime = value; }
			}

			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lastloginipaddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string lastloginipaddr
			{
				get { return _lastloginipaddr; }
				set { _lastloginipaddr = value; }
			}

			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"latestloginzoneserverids", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string latestloginzoneserverids
			{
				get { return _latestloginzoneserverids; }
				set { _latestloginzoneserverids = value; }
			}

			/// <summary>
			/// Same tag numbers and encoding as the guest record's bookkeeping fields. Values are
			/// zero-omitted, so a record only gains these tags on the wire once they are non-zero.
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

			[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int del_flag
			{
				get { return _del_flag; }
				set { _del_flag = value; }
			}
			#region IExtensible
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			#endregion
    }
	
	/// <summary>
	/// List wrapper for login records, with the same layout as TuserGuestinfo4ProtoArray:
	/// lastUpdateTime on tag 1, the items on tag 2 and lastUpdatedTime on tag 8.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TuserLogininfo4ProtoArray")]
    [global::System.Serializable]
    public class TuserLogininfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TuserLogininfo4ProtoArray() 
        {
        	// Created here because tuserLogininfoItems is get-only. Deserialization appends into
        	// this instance, so it must never be null.
        	this._tuserLogininfoItems = new List<TuserLogininfo4Proto>();
        }

        private global::ProtoBuf.IExtension extensionObject;
        
		private long _lastUpdateTime = default(long);

		private readonly List<TuserLogininfo4Proto> _tuserLogininfoItems;
        
        private long _lastUpdatedTime = default(long);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// Each element is a length-prefixed TuserLogininfo4Proto under tag 2. Decoding the same
		/// bytes into an instance that already holds items adds to them rather than replacing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"tuserLogininfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TuserLogininfo4Proto> tuserLogininfoItems
		{
			get { return _tuserLogininfoItems; }
		}
	
		/// <summary>
		/// Tag 8, kept apart from the tag-1 lastUpdateTime. A zero value is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set {_lastUpdatedTime = value; }
		}
		#region IExtensible
		/// <summary>
		/// Lazily creates the unknown-field store for this wrapper when createIfMissing is true, so
		/// unrecognised tags round-trip alongside the item list.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
    }
}
