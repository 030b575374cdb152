/*
 * Wraps one RewardSystemInfo as optional field 1 of a protobuf-net message. Fields it does not
 * declare are kept in the extension object and written back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyLeaderLevelupGiftpackChanged")]
	public class DataNotifyLeaderLevelupGiftpackChanged : IExtensible
	{
		private RewardSystemInfo _rewardSystemInfo;
		/// <summary>
		/// Null is both the starting value and the declared default. A null value is not written,
		/// and a message without tag 1 leaves it null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="rewardSystemInfo", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RewardSystemInfo rewardSystemInfo
		{
			get
			{
				return this._rewardSystemInfo;
			}
			set
			{
				this._rewardSystemInfo = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
