/*
 * Request and response for fetching leader information. Both carry a CommErrorInfo at tag 1, and
 * the response can also nest the request under tag 199. Because the two messages share field 1
 * with the same type, bytes of either decode into the other's errInfo; a request reading response
 * bytes keeps field 199 in its extension store.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using net.telderix.gecaoshoulie.mgameproto.common;

#pragma warning disable 0168, 1591, 1573
namespace net.telderix.gecaoshoulie.mgameproto.userinfo {
	#region Messages
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UserInfoGetMechaLeaderInfoProtoBufRequest")]
	public partial class UserInfoGetMechaLeaderInfoProtoBufRequest : IExtensible {
		public UserInfoGetMechaLeaderInfoProtoBufRequest() {}
		
		private CommErrorInfo _errInfo;
		/// <summary>
		/// This stays null until field 1 arrives, and a null reference is skipped on write, so
		/// readers must null-check it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(CommErrorInfo))]
		public CommErrorInfo errInfo {
			get { return _errInfo; }
			set { _errInfo = value; }
		}

		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UserInfoGetMechaLeaderInfoProtoBufResponse")]
	public partial class UserInfoGetMechaLeaderInfoProtoBufResponse : IExtensible {
		public UserInfoGetMechaLeaderInfoProtoBufResponse() {}
		
		private CommErrorInfo _errInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(CommErrorInfo))]
		public CommErrorInfo errInfo {
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		private UserInfoGetMechaLeaderInfoProtoBufRequest _orgReqObj;
		/// <summary>
		/// An echoed request brings its own errInfo, so one response can hold two separate error
		/// records: its own at tag 1 and the request's inside tag 199.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(UserInfoGetMechaLeaderInfoProtoBufRequest))]
		public UserInfoGetMechaLeaderInfoProtoBufRequest orgReqObj {
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion
}
