/*
 * Stored per-day season data with a last-update value in varint field 1. Beside it are today's
 * counters, a day stamp and two int lists named pickUpedDailyReward and todayFreeMechaId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "DailyRankingSeasonInfo")]
	public class DailyRankingSeasonInfo: IExtensible
	{
		private long _lastUpdatedTime;
		private int _todayTimes;
		private int _todayPoint;
		/// <summary>
		/// Both int lists are readonly and getter-only, so clearing one means calling Clear on it,
		/// since it cannot be replaced.
		/// </summary>
		private readonly List<int> _pickUpedDailyReward = new List<int>();
		private int _dayStamp;
		private readonly List<int> _todayFreeMechaId = new List<int>();
		private IExtension extensionObject;
		public DailyRankingSeasonInfo()
		{
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// A value of 0 is not written, so an unset record and one updated at time 0 look identical
		/// once serialized.
		/// </summary>
		[DefaultValue(0L)]
		[ProtoMember(1, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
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
		
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = "todayTimes", DataFormat = DataFormat.TwosComplement)]
		public int todayTimes
		{
			get
			{
				return this._todayTimes;
			}
			set
			{
				this._todayTimes = value;
			}
		}
		
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = "todayPoint", DataFormat = DataFormat.TwosComplement)]
		public int todayPoint
		{
			get
			{
				return this._todayPoint;
			}
			set
			{
				this._todayPoint = value;
			}
		}
		
		[ProtoMember(4, Name = "pickUpedDailyReward", DataFormat = DataFormat.TwosComplement)]
		public List<int> pickUpedDailyReward
		{
			get
			{
				return this._pickUpedDailyReward;
			}
		}
		
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name = "dayStamp", DataFormat = DataFormat.TwosComplement)]
		public int dayStamp
		{
			get
			{
				return this._dayStamp;
			}
			set
			{
				this._dayStamp = value;
			}
		}
		
		[ProtoMember(6, Name = "todayFreeMechaId", DataFormat = DataFormat.TwosComplement)]
		public List<int> todayFreeMechaId
		{
			get
			{
				return this._todayFreeMechaId;
			}
		}
	}
}
