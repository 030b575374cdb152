/*
 * Carries a request to collect one reward by its int id as a protobuf-net message with an optional
 * error block; unknown fields survive a round trip in the extension object.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name="RankingSeasonPickUpDanRewardProtoBufRequest")]
	public class RankingSeasonPickUpDanRewardProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;

		private int _rewardId;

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
		/// An id of 0 is not encoded and reads back as 0, so it cannot be told apart from a missing
		/// id.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="rewardId", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int rewardId
		{
			get
			{
				return _rewardId;
			}
			set
			{
				_rewardId = value;
			}
		}
	}
}
