/*
 * Asks to claim a newcomer reward, identified by the integer in field 1; the reply returns the id
 * and echoes this request in field 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerFetchBeginnerRewardProtoBufRequest")]
	public class BegingerFetchBeginnerRewardProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public BegingerFetchBeginnerRewardProtoBufRequest()
		{
		}
		
		private int _targetRewardId = default(int);
		/// <summary>
		/// Omitted on write when 0, the declared default, so a request for reward 0 serializes to
		/// an empty message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetRewardId
		{
			get { return _targetRewardId; }
			set { _targetRewardId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
