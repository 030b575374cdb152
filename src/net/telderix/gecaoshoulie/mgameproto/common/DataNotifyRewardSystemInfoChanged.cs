/*
 * Wraps the full reward system state as one embedded RewardSystemInfo at tag 1, the only field
 * this message declares.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyRewardSystemInfoChanged")]
	[global::System.Serializable]
	public class DataNotifyRewardSystemInfoChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyRewardSystemInfoChanged() {}
		
		/// <summary>
		/// Null when tag 1 is absent, and never written when null. An empty message therefore
		/// round-trips as a null rewardSystemInfo, which readers must check for.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.rewardsystem.RewardSystemInfo _rewardSystemInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardSystemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.rewardsystem.RewardSystemInfo rewardSystemInfo
		{
			get { return _rewardSystemInfo; }
			set { _rewardSystemInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
