/*
 * Daily leaderboard reply holding an optional error record, the repeated rankList entries, the
 * caller's own entry in selfRank and an echo of the request. Every member is an embedded message,
 * so each list item costs its own tag-2 key plus a length prefix.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonGetDailyRankingListProtoBufResponse")]
	public class RankingSeasonGetDailyRankingListProtoBufResponse: IExtensible
	{
		private CommErrorInfo _errInfo;
		/// <summary>
		/// The list is created once and never replaced. protobuf-net fills it through the getter,
		/// so deserializing into an instance that already holds entries appends to them.
		/// </summary>
		private readonly List<RankingSeasonPlayerRankInfo> _rankList = new List<RankingSeasonPlayerRankInfo>();
		private RankingSeasonPlayerRankInfo _selfRank;
		private RankingSeasonGetDailyRankingListProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public RankingSeasonGetDailyRankingListProtoBufResponse()
		{
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default), DefaultValue(null)]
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
		/// Left null when field 3 is absent, so readers must check it before use.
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
		public RankingSeasonGetDailyRankingListProtoBufRequest orgReqObj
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
