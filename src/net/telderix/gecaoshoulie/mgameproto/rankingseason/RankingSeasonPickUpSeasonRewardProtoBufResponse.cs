/*
 * Answers the season reward request with an optional error block and, under tag 199, the request
 * being answered; each is null and left out of the encoding unless set.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name="RankingSeasonPickUpSeasonRewardProtoBufResponse")]
	public class RankingSeasonPickUpSeasonRewardProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;

		private RankingSeasonPickUpSeasonRewardProtoBufRequest _orgReqObj;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default)]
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
		/// Tag 199 needs a two-byte field key; the nested request is written as a length-delimited
		/// sub-message that may itself be empty when its errInfo is null.
		/// </summary>
		[ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public RankingSeasonPickUpSeasonRewardProtoBufRequest orgReqObj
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
