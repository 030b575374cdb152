/*
 * Season leaderboard request holding an optional error record as embedded message field 1, plus
 * two int values, downRank and upRank, that start at zero. protobuf-net keeps unrecognised fields
 * in the extension store.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonGetRankingListProtoBufRequest")]
	public class RankingSeasonGetRankingListProtoBufRequest: IExtensible
	{
		private CommErrorInfo _errInfo;
		private int _downRank;
		private int _upRank;
		private IExtension extensionObject;
		public RankingSeasonGetRankingListProtoBufRequest()
		{
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// Because the DefaultValue is null and IsRequired is false, a null errInfo is left out of
		/// the output rather than written as an empty message.
		/// </summary>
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
		
		[ProtoMember(2, IsRequired = false, Name = "downRank", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int downRank
		{
			get
			{
				return this._downRank;
			}
			set
			{
				this._downRank = value;
			}
		}
		
		[ProtoMember(3, IsRequired = false, Name = "upRank", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int upRank
		{
			get
			{
				return this._upRank;
			}
			set
			{
				this._upRank = value;
			}
		}
	}
}
