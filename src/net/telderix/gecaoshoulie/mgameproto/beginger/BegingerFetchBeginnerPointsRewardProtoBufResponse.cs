/*
 * Answers a points reward claim with the reward id and, in field 199, the request it belongs to.
 * Any tags not declared here are stored in the extension object, so a re-serialize writes them
 * back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerFetchBeginnerPointsRewardProtoBufResponse")]
	public class BegingerFetchBeginnerPointsRewardProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public BegingerFetchBeginnerPointsRewardProtoBufResponse()
		{
		}
		
		private int _targetRewardId = default(int);
		/// <summary>
		/// Field 1; an id of 0 is omitted on write and read back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetRewardId
		{
			get { return _targetRewardId; }
			set { _targetRewardId = value; }
		}
		private BegingerFetchBeginnerPointsRewardProtoBufRequest _orgReqObj = null;
		/// <summary>
		/// Remains null after decoding when the sender left field 199 out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BegingerFetchBeginnerPointsRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
