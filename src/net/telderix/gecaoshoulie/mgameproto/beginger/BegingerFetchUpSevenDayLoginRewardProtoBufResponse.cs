/*
 * Answers a seven-day login reward claim; its only declared field is the request it replies to, so
 * a caller reads the day from that echoed request.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerFetchUpSevenDayLoginRewardProtoBufResponse")]
	public class BegingerFetchUpSevenDayLoginRewardProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public BegingerFetchUpSevenDayLoginRewardProtoBufResponse()
		{
		}
		
		private BegingerFetchUpSevenDayLoginRewardProtoBufRequest _orgReqObj = null;
		/// <summary>
		/// Field 199; when it is null nothing is written, and the message can be empty apart from
		/// extension data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BegingerFetchUpSevenDayLoginRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
