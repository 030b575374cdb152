/*
 * Carries a request to collect a daily ranking season reward as a protobuf-net message with an
 * optional error block and an int count; unknown fields survive a round trip in the extension
 * object.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name="RankingSeasonPickUpDailyRewardProtoBufRequest")]
	public class RankingSeasonPickUpDailyRewardProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;

		private int _rewardNum;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get
			{
				return _errInfo;
			}
			set
			{
				_errInfo = value;
			}
		}

		/// <summary>
		/// A zero count is left out of the encoded message, so the reader gets the default 0 either
		/// way.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="rewardNum", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int rewardNum
		{
			get
			{
				return _rewardNum;
			}
			set
			{
				_rewardNum = value;
			}
		}
	}
}
