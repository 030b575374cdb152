/*
 * Stored season progress for one player: a last-update value, the season id and the current rank
 * as varint fields 1 to 3. The object also holds maxRank, isPickUpedSeasonReward and the
 * pickUpedRewardId list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "PlayerRankingSeasonInfo")]
	public class PlayerRankingSeasonInfo: IExtensible
	{
		private long _lastUpdatedTime;
		private int _seasonId;
		private int _rank;
		private int _maxRank;
		private int _isPickUpedSeasonReward;
		/// <summary>
		/// Created with the object and never swapped, so code holding a reference to
		/// pickUpedRewardId always sees later additions and never gets null.
		/// </summary>
		private readonly List<int> _pickUpedRewardId = new List<int>();
		private IExtension extensionObject;
		public PlayerRankingSeasonInfo()
		{
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		[DefaultValue(0L), ProtoMember(1, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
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
		
		[ProtoMember(2, IsRequired = false, Name = "seasonId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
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
		
		/// <summary>
		/// rank uses DefaultValue 0, so a player whose rank is 0 produces no field 3 and reads back
		/// as 0 either way.
		/// </summary>
		[DefaultValue(0), ProtoMember(3, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
		public int rank
		{
			get
			{
				return this._rank;
			}
			set
			{
				this._rank = value;
			}
		}
		
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name = "maxRank", DataFormat = DataFormat.TwosComplement)]
		public int maxRank
		{
			get
			{
				return this._maxRank;
			}
			set
			{
				this._maxRank = value;
			}
		}
		
		[ProtoMember(5, Name = "pickUpedRewardId", DataFormat = DataFormat.TwosComplement)]
		public List<int> pickUpedRewardId
		{
			get
			{
				return this._pickUpedRewardId;
			}
		}
		
		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name = "isPickUpedSeasonReward", DataFormat = DataFormat.TwosComplement)]
		public int isPickUpedSeasonReward
		{
			get
			{
				return this._isPickUpedSeasonReward;
			}
			set
			{
				this._isPickUpedSeasonReward = value;
			}
		}
	}
}
