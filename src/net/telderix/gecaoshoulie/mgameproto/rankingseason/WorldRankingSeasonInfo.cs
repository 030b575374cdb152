/*
 * Stored world-wide season record made of a 64-bit last-update value plus int start date, end date
 * and season id. All four are plain varints in fields 1 to 4 and are skipped when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "WorldRankingSeasonInfo")]
	public class WorldRankingSeasonInfo: IExtensible
	{
		/// <summary>
		/// Declared as long while the dates below are int, so it can hold values past
		/// Int32.MaxValue (2147483647).
		/// </summary>
		private long _lastUpdatedTime;
		private int _startDate;
		private int _endDate;
		private int _seasonId;
		private IExtension extensionObject;
		public WorldRankingSeasonInfo()
		{
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		[ProtoMember(1, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public long lastUpdatedTime
		{
			get
			{
				return this._lastUpdatedTime;
			}
			set
			{
				this._lastUpdatedTime = value;
			}
		}
		
		[ProtoMember(2, IsRequired = false, Name = "startDate", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int startDate
		{
			get
			{
				return this._startDate;
			}
			set
			{
				this._startDate = value;
			}
		}
		
		[ProtoMember(3, IsRequired = false, Name = "endDate", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int endDate
		{
			get
			{
				return this._endDate;
			}
			set
			{
				this._endDate = value;
			}
		}
		
		/// <summary>
		/// Field 4 comes after the dates on the wire, but protobuf-net reads fields in any order.
		/// Tag numbers, not positions, must stay fixed when editing.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "seasonId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int seasonId
		{
			get
			{
				return this._seasonId;
			}
			set
			{
				this._seasonId = value;
			}
		}
	}
}
