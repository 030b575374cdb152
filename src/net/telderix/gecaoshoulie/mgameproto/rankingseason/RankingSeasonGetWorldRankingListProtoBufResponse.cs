/*
 * World leaderboard reply with an optional error record in field 1, a list of ranked entries, the
 * caller's own entry and the echoed request, each an embedded message. The fields inside an entry
 * are laid out by RankingSeasonPlayerRankInfo.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonGetWorldRankingListProtoBufResponse")]
	public class RankingSeasonGetWorldRankingListProtoBufResponse: IExtensible
	{
		private CommErrorInfo _errInfo;
		/// <summary>
		/// rankList is repeated field 2 without packing, so each entry is prefixed by its own key
		/// byte 18 (2*8+2) and a length.
		/// </summary>
		private readonly List<RankingSeasonPlayerRankInfo> _rankList = new List<RankingSeasonPlayerRankInfo>();
		private RankingSeasonPlayerRankInfo _selfRank;
		private RankingSeasonGetWorldRankingListProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public RankingSeasonGetWorldRankingListProtoBufResponse()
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
		
		/// <summary>
		/// selfRank shares its entry type with rankList but is a single optional field, so it stays
		/// null when not sent.
		/// </summary>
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
		
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
		public RankingSeasonGetWorldRankingListProtoBufRequest orgReqObj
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
