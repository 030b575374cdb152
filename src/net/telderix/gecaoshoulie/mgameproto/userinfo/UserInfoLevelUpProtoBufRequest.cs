/*
 * Level-up exchange: the request has no fields, so it names the action by message type alone. The
 * response returns newLevel and expLeft plus an optional echo of the request. Because the request
 * is empty, it encodes to zero bytes unless its extension store holds unknown fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 0168, 1591, 1573
namespace net.telderix.gecaoshoulie.mgameproto.userinfo {
	#region Messages
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UserInfoLevelUpProtoBufRequest")]
	public partial class UserInfoLevelUpProtoBufRequest : IExtensible {
		public UserInfoLevelUpProtoBufRequest() {}

		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UserInfoLevelUpProtoBufResponse")]
	public partial class UserInfoLevelUpProtoBufResponse : IExtensible {
		public UserInfoLevelUpProtoBufResponse() {}
		
		private int _newLevel;
		/// <summary>
		/// A newLevel of 0 is never written, so a reply with level 0 reads the same as one with no
		/// level.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newLevel {
			get { return _newLevel; }
			set { _newLevel = value; }
		}
		private long _expLeft;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="expLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long expLeft {
			get { return _expLeft; }
			set { _expLeft = value; }
		}
		private UserInfoLevelUpProtoBufRequest _orgReqObj;
		/// <summary>
		/// Echoing the empty request still costs three bytes: two for the tag-199 key and one for
		/// length 0. A null echo writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(UserInfoLevelUpProtoBufRequest))]
		public UserInfoLevelUpProtoBufRequest orgReqObj {
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion
}
