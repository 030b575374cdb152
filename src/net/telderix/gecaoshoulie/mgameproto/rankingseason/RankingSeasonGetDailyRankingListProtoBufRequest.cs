/*
 * Request for the daily leaderboard whose only payload is the optional error record. A fresh
 * instance serializes to zero bytes, because a null errInfo matches its DefaultValue and is
 * skipped.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonGetDailyRankingListProtoBufRequest")]
	public class RankingSeasonGetDailyRankingListProtoBufRequest: IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		public RankingSeasonGetDailyRankingListProtoBufRequest()
		{
		}
		
		/// <summary>
		/// Passing false returns null until an unknown field has been read, while true creates the
		/// store on first use.
		/// </summary>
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
	}
}
