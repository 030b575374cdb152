/*
 * World leaderboard request shaped like the other list requests: a lone optional error record in
 * field 1, plus an extension store for fields this class does not declare.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonGetWorldRankingListProtoBufRequest")]
	public class RankingSeasonGetWorldRankingListProtoBufRequest: IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		public RankingSeasonGetWorldRankingListProtoBufRequest()
		{
		}
		
		/// <summary>
		/// The ref argument lets the helper assign a newly created store back into the private
		/// field.
		/// </summary>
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
	}
}
