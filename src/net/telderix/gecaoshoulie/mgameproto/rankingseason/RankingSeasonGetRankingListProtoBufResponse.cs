/*
 * Season leaderboard reply with the error record at 1, the repeated rankList at 2, the caller's
 * own entry selfRank at 3 and the echoed request at 199. Entries are written in list order and
 * read back in the same order.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonGetRankingListProtoBufResponse")]
	public class RankingSeasonGetRankingListProtoBufResponse: IExtensible
	{
		private CommErrorInfo _errInfo;
		/// <summary>
		/// Readonly with no setter, so callers add entries in place. An empty list writes nothing
		/// and reads back as empty rather than null.
		/// </summary>
		private readonly List<RankingSeasonPlayerRankInfo> _rankList = new List<RankingSeasonPlayerRankInfo>();
		private RankingSeasonPlayerRankInfo _selfRank;
		private RankingSeasonGetRankingListProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public RankingSeasonGetRankingListProtoBufResponse()
		{
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}
		
		[ProtoMember(2, Name = "rankList", DataFormat = DataFormat.Default)]
		public List<RankingSeasonPlayerRankInfo> rankList
		{
			get
			{
				return this._rankList;
			}
		}
		
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name = "selfRank", DataFormat = DataFormat.Default)]
		public RankingSeasonPlayerRankInfo selfRank
		{
			get
			{
				return this._selfRank;
			}
			set
			{
				this._selfRank = value;
			}
		}
		
		/// <summary>
		/// When set, the request is nested as a length-prefixed sub-message. The reply grows by the
		/// request's size plus a two-byte key and a one-byte length while the request is under 128
		/// bytes.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
		public RankingSeasonGetRankingListProtoBufRequest orgReqObj
		{
			get
			{
				return this._orgReqObj;
			}
			set
			{
				this._orgReqObj = value;
			}
		}
	}
}
