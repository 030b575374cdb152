/*
 * Holds the request and response for activating a weekly time-limited buffer item from the popular
 * promotion. The request names the item by targetItemId. The response returns errInfo at tag 1 and
 * echoes the request at tag 199, following the same pattern as the mine messages. Unknown fields
 * are kept through IExtensible.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.popularpromotion
{
	[global::System.Serializable, ProtoContract(Name=@"PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest")]
	public class PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest : IExtensible
	{
		/// <summary>
		/// Starts at 0 and keeps that value until the caller sets it.
		/// </summary>
		private int _targetItemId = default(int);
		private IExtension extensionObject;
		
		public PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest() {}


		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"targetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetItemId
		{
			get {return _targetItemId;}
			set {_targetItemId = value;}
		}

		/// <summary>
		/// Returns the lazily created store for fields this class does not declare. It is null when
		/// createIfMissing is false and nothing has been stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}




	/// <summary>
	/// Reply to the activation, with no payload beyond the error info and the echoed request.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse")]
	public class PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest _orgReqObj = null;
		private IExtension extensionObject;
		
		public PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse() {}


		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get {return _errInfo;}
			set {_errInfo = value;}
		}


		/// <summary>
		/// As in the mine responses, tag 199 costs a two-byte key, 0xBA 0x0C, ahead of the
		/// length-prefixed request body.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest))]
		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest orgReqObj
		{
			get {return _orgReqObj;}
			set {_orgReqObj = value;}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
