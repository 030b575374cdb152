/*
 * Defines protobuf-net message contracts that the serializer maps to and from the wire by tag
 * number, not by field order or name. Request classes pair with response classes whose orgReqObj
 * member, at tag 199, has the request's type, so a decoded response can carry the request it
 * answers. Every class implements IExtensible with a lazily created extension store, so fields
 * with tags the class does not declare survive a decode and re-encode. All numeric members use
 * ZigZag encoding, and list members are read-only and never null.
 */
using SimpleFramework.Network;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonReportClientLogProtoBufRequest")]
	public partial class CommonReportClientLogProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// Holds fields read from the wire whose tags this contract does not declare; it stays null
		/// until GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
	
		public CommonReportClientLogProtoBufRequest() {}
		
	
	
		/// <summary>
		/// Read-only and created up front, so it is never null; callers fill it with Add, and
		/// decoding appends each tag-1 string in wire order to this same instance. An empty list
		/// writes nothing, so an empty list and an absent field decode alike.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _clientLogs = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name=@"clientLogs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> clientLogs
		{
			get { return _clientLogs; }
		}

        /// <summary>
        /// Passes the field by ref to Extensible.GetExtensionObject, which creates the store there
        /// once when createIfMissing is true and returns that same store on later calls.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonReportClientLogProtoBufResponse")]
	public partial class CommonReportClientLogProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// Null means tag 199 is left out when encoding; assign the request object here to send it
		/// back with the response.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.CommonReportClientLogProtoBufRequest _orgReqObj = null;
		
		private global::ProtoBuf.IExtension extensionObject;
	
		public CommonReportClientLogProtoBufResponse() {}
		
		/// <summary>
		/// Every orgReqObj in this file uses tag 199 while the responses' own fields use 1 to 3, so
		/// new low-numbered fields do not collide with it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommonReportClientLogProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonUnKnowRequestProtoBufRequest")]
	public partial class CommonUnKnowRequestProtoBufRequest : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// The class declares no fields of its own, so an encoded instance is empty unless
		/// extension data has been stored.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

	
		public CommonUnKnowRequestProtoBufRequest() {}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonUnKnowRequestProtoBufResponse")]
	public partial class CommonUnKnowRequestProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// Stays null unless set, and then tag 199 is not written.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.CommonUnKnowRequestProtoBufRequest _orgReqObj = null;
		
		private global::ProtoBuf.IExtension extensionObject;
	
		public CommonUnKnowRequestProtoBufResponse() {}
		
		/// <summary>
		/// The nested request is encoded as an embedded message, so any extension data it holds is
		/// written along with it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommonUnKnowRequestProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonUploadActionLogProtoBufRequest")]
	public partial class CommonUploadActionLogProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// All members start at their declared defaults, and a default value is not written when
		/// encoding.
		/// </summary>
		public CommonUploadActionLogProtoBufRequest() {}
		
	
		private int _userId;
		/// <summary>
		/// ZigZag maps signed values to unsigned ones before varint encoding, so small negatives
		/// stay short: -1 becomes 1, 1 becomes 2 and -2 becomes 3. Because the DefaultValue is 0, a
		/// userId of 0 is not written and decodes back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
	
		/// <summary>
		/// Starting at string.Empty matches DefaultValue(""), so an unset string round-trips as an
		/// empty string rather than null, and an empty string is not put on the wire.
		/// </summary>
		private string _sceneName = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sceneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sceneName
		{
			get { return _sceneName; }
			set { _sceneName = value; }
		}
	
		/// <summary>
		/// Same default handling as sceneName: an empty value is not written and decodes back as an
		/// empty string.
		/// </summary>
		private string _windowName = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"windowName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string windowName
		{
			get { return _windowName; }
			set { _windowName = value; }
		}
	
		/// <summary>
		/// Tag 4 binds this member on the wire, so renaming the property does not change the
		/// encoding.
		/// </summary>
		private string _triggeSource = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"triggeSource", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggeSource
		{
			get { return _triggeSource; }
			set { _triggeSource = value; }
		}
	
		/// <summary>
		/// Worked example: 300 ZigZag-encodes to 600, which takes two varint bytes because 600 is
		/// at least 128 and below 16384; a value of 0 is not written at all.
		/// </summary>
		private long _triggerDateTime = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"triggerDateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long triggerDateTime
		{
			get { return _triggerDateTime; }
			set { _triggerDateTime = value; }
		}
	
		/// <summary>
		/// Tag 6 is the highest tag in this request; a new field needs an unused number.
		/// </summary>
		private string _atachment = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"atachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string atachment
		{
			get { return _atachment; }
			set { _atachment = value; }
		}

		/// <summary>
		/// Declared after the members but serves the same role as in the other classes; placement
		/// has no effect on the wire.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonUploadActionLogProtoBufResponse")]
	public partial class CommonUploadActionLogProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// Null means no tag-1 field is written; a decoded response leaves it null when the sender
		/// omitted it.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		/// <summary>
		/// Holds the request echoed at tag 199, or null when none was sent.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.CommonUploadActionLogProtoBufRequest _orgReqObj = null;
		
		private global::ProtoBuf.IExtension extensionObject;
	
		public CommonUploadActionLogProtoBufResponse() {}
		
		/// <summary>
		/// Encoded as an embedded message at tag 1; the DefaultValue of null tells the serializer
		/// to skip it when unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommonUploadActionLogProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonUploadFightLogProtoBufRequest")]
	public partial class CommonUploadFightLogProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// Null by default, so an unset frame status produces an empty request on the wire.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.FramePkStatusArray4Fight _framePkStatus4Fight = null;
		
		private global::ProtoBuf.IExtension extensionObject;
	
		public CommonUploadFightLogProtoBufRequest() {}
		
		/// <summary>
		/// The nested object is written as a length-prefixed embedded message at tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"framePkStatus4Fight", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.FramePkStatusArray4Fight framePkStatus4Fight
		{
			get { return _framePkStatus4Fight; }
			set { _framePkStatus4Fight = value; }
		}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonUploadFightLogProtoBufResponse")]
	public partial class CommonUploadFightLogProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		
		private net.telderix.gecaoshoulie.mgameproto.common.CommonUploadFightLogProtoBufRequest _orgReqObj = null;
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Not marked packed, so each element is written with its own tag-1 key followed by a
		/// ZigZag varint; for example [0, -1, 5] goes out as the values 0, 1 and 10. Decoding
		/// appends in wire order, so duplicates and order are kept.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _receivedFrameIndex = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"receivedFrameIndex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> receivedFrameIndex
		{
			get { return _receivedFrameIndex; }
		}

		/// <summary>
		/// Uses the same tag 199 pattern as the other responses, with the request type as the
		/// payload.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommonUploadFightLogProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommoncheckNickNamesProtoBufRequest")]
	public partial class CommoncheckNickNamesProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Carries a zone number and a list of names in a single message.
		/// </summary>
		public CommoncheckNickNamesProtoBufRequest() {}
		
	
		/// <summary>
		/// ZigZag with default 0, so zone 0 is omitted on the wire and decodes back as 0.
		/// </summary>
		private int _zone_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zone_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zone_id
		{
			get { return _zone_id; }
			set { _zone_id = value; }
		}
	
		/// <summary>
		/// Entries keep their order and duplicates, since each one is a separate tag-2 string on
		/// the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _nicknames_4check = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"nicknames_4check", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> nicknames_4check
		{
			get { return _nicknames_4check; }
		}

		private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommoncheckNickNamesProtoBufResponse")]
	public partial class CommoncheckNickNamesProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// Null unless the request is echoed back at tag 199.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.CommoncheckNickNamesProtoBufRequest _orgReqObj = null;
		
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Uses tag 1 and ZigZag like the request's zone_id, so both messages encode this value the
		/// same way.
		/// </summary>
		private int _zone_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zone_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zone_id
		{
			get { return _zone_id; }
			set { _zone_id = value; }
		}

		/// <summary>
		/// Tag 2 list, read-only and never null; a decoded response with no entries leaves it
		/// empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _nicknames_used = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"nicknames_used", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> nicknames_used
		{
			get { return _nicknames_used; }
		}
	
		/// <summary>
		/// Tag 3 list kept apart from tag 2, so the two lists decode independently, each in its own
		/// wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _nicknames_canuse = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(3, Name=@"nicknames_canuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> nicknames_canuse
		{
			get { return _nicknames_canuse; }
		}

		/// <summary>
		/// When set, the whole request, including its name list, is encoded again inside the
		/// response.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommoncheckNickNamesProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommoncheckUpdateProtoBufRequest")]
	public partial class CommoncheckUpdateProtoBufRequest : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Like the other field-less requests, this class sends only whatever extension data it
		/// holds.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

	
		/// <summary>
		/// A parameterless constructor lets the serializer create instances during decode.
		/// </summary>
		public CommoncheckUpdateProtoBufRequest() {}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommoncheckUpdateProtoBufResponse")]
	public partial class CommoncheckUpdateProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		
		private net.telderix.gecaoshoulie.mgameproto.common.CommoncheckUpdateProtoBufRequest _orgReqObj = null;
		
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Initialized to 0, which equals the DefaultValue, so 0 is never written and a missing
		/// field also decodes as 0.
		/// </summary>
		private int _hasUpdate = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hasUpdate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasUpdate
		{
			get { return _hasUpdate; }
			set { _hasUpdate = value; }
		}
	
		/// <summary>
		/// An empty string is omitted when encoding, so an empty value and an absent field look the
		/// same to the receiver.
		/// </summary>
		private string _update_url = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"update_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string update_url
		{
			get { return _update_url; }
			set { _update_url = value; }
		}
		/// <summary>
		/// The echoed request has no fields, so it encodes as an empty embedded message unless it
		/// holds extension data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommoncheckUpdateProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
	
        /// <summary>
        /// Same lazy extension store as the other contracts.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommongetCommConfProtoBufRequest")]
	public partial class CommongetCommConfProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Both members are longs whose default of 0 is not written, so a fresh instance encodes as
		/// an empty message.
		/// </summary>
		public CommongetCommConfProtoBufRequest() {}
		
	
		/// <summary>
		/// ZigZag makes negative values short on the wire as well; a value of 0 is omitted and
		/// decodes back as 0.
		/// </summary>
		private long _commconf_lastupdated_time_long;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"commconf_lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long commconf_lastupdated_time_long
		{
			get { return _commconf_lastupdated_time_long; }
			set { _commconf_lastupdated_time_long = value; }
		}
	
		private long _commconf4zoneserver_lastupdated_time_long;
		/// <summary>
		/// Tag 2, encoded the same way as the tag-1 long and with the same handling of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commconf4zoneserver_lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long commconf4zoneserver_lastupdated_time_long
		{
			get { return _commconf4zoneserver_lastupdated_time_long; }
			set { _commconf4zoneserver_lastupdated_time_long = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Returns this instance's own store, which is created on first request when
        /// createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
