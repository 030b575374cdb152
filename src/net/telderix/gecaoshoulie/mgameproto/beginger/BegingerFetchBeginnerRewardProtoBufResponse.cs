/*
 * Answers a newcomer reward claim with the reward id and the original request under field 199. The
 * extension object keeps unknown tags from the peer, so they are not dropped on a round-trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerFetchBeginnerRewardProtoBufResponse")]
	public class BegingerFetchBeginnerRewardProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public BegingerFetchBeginnerRewardProtoBufResponse()
		{
		}
		
		private int _targetRewardId = default(int);
		/// <summary>
		/// Field 1, a varint that is skipped when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetRewardId
		{
			get { return _targetRewardId; }
			set { _targetRewardId = value; }
		}
		private BegingerFetchBeginnerRewardProtoBufRequest _orgReqObj = null;
		/// <summary>
		/// Null by default; when present, it is decoded into a new request object holding that
		/// request's own field 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BegingerFetchBeginnerRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
