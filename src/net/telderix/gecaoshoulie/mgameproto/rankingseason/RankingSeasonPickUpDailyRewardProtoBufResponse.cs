/*
 * Answers the daily reward request with an optional error block and, under tag 199, the request
 * being answered; each is null and left out of the encoding unless set.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name="RankingSeasonPickUpDailyRewardProtoBufResponse")]
	public class RankingSeasonPickUpDailyRewardProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;

		private RankingSeasonPickUpDailyRewardProtoBufRequest _orgReqObj;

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
		/// Tag 199 needs a two-byte field key; the nested request is encoded as a length-delimited
		/// sub-message that holds its own errInfo and rewardNum.
		/// </summary>
		[ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public RankingSeasonPickUpDailyRewardProtoBufRequest orgReqObj
		{
			get
			{
				return _orgReqObj;
			}
			set
			{
				_orgReqObj = value;
			}
		}
	}
}
