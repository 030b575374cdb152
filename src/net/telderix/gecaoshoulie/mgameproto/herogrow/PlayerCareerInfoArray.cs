/*
 * Keeps a player's lifetime action counters as a protobuf-net message, with int counters for
 * growth, recruiting, forging, combat and black-crystal actions, plus a last-updated time. Each
 * counter starts at 0 and has a setter that stores whatever it is given, so the class keeps no
 * rule between counters. Increments are made by the code that uses it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="PlayerCareerInfoArray")]
	public class PlayerCareerInfoArray : IExtensible
	{
		/// <summary>
		/// Every counter's field default of 0 matches its DefaultValue(0), so a counter that was
		/// never set and one set to 0 look the same to a reader.
		/// </summary>
		private int _skillLevelUpCount;

		private int _mechaTrainCount;

		private int _mechaWashPropCount;

		private int _mechaBaptizeCount;

		private int _recruitCount;

		private int _forgeCount;

		private int _arenaChallengeCount;

		private int _bossTrialCount;

		private int _teamRaidCount;

		private int _assistantWashPropsCount;

		private int _mineCaptureCount;

		private int _searchBlackCrystalMineCount;

		private int _buyBlackCrystalCount;

		private long _lastUpdatedTime;

		private IExtension extensionObject;

		[DefaultValue(0)]
		[ProtoMember(1, IsRequired=false, Name="skillLevelUpCount", DataFormat=DataFormat.TwosComplement)]
		public int skillLevelUpCount
		{
			get
			{
				return this._skillLevelUpCount;
			}
			set
			{
				this._skillLevelUpCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(2, IsRequired=false, Name="mechaTrainCount", DataFormat=DataFormat.TwosComplement)]
		public int mechaTrainCount
		{
			get
			{
				return this._mechaTrainCount;
			}
			set
			{
				this._mechaTrainCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired=false, Name="mechaWashPropCount", DataFormat=DataFormat.TwosComplement)]
		public int mechaWashPropCount
		{
			get
			{
				return this._mechaWashPropCount;
			}
			set
			{
				this._mechaWashPropCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired=false, Name="mechaBaptizeCount", DataFormat=DataFormat.TwosComplement)]
		public int mechaBaptizeCount
		{
			get
			{
				return this._mechaBaptizeCount;
			}
			set
			{
				this._mechaBaptizeCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(5, IsRequired=false, Name="recruitCount", DataFormat=DataFormat.TwosComplement)]
		public int recruitCount
		{
			get
			{
				return this._recruitCount;
			}
			set
			{
				this._recruitCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(6, IsRequired=false, Name="forgeCount", DataFormat=DataFormat.TwosComplement)]
		public int forgeCount
		{
			get
			{
				return this._forgeCount;
			}
			set
			{
				this._forgeCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(7, IsRequired=false, Name="arenaChallengeCount", DataFormat=DataFormat.TwosComplement)]
		public int arenaChallengeCount
		{
			get
			{
				return this._arenaChallengeCount;
			}
			set
			{
				this._arenaChallengeCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(8, IsRequired=false, Name="bossTrialCount", DataFormat=DataFormat.TwosComplement)]
		public int bossTrialCount
		{
			get
			{
				return this._bossTrialCount;
			}
			set
			{
				this._bossTrialCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(9, IsRequired=false, Name="teamRaidCount", DataFormat=DataFormat.TwosComplement)]
		public int teamRaidCount
		{
			get
			{
				return this._teamRaidCount;
			}
			set
			{
				this._teamRaidCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(10, IsRequired=false, Name="assistantWashPropsCount", DataFormat=DataFormat.TwosComplement)]
		public int assistantWashPropsCount
		{
			get
			{
				return this._assistantWashPropsCount;
			}
			set
			{
				this._assistantWashPropsCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(11, IsRequired=false, Name="mineCaptureCount", DataFormat=DataFormat.TwosComplement)]
		public int mineCaptureCount
		{
			get
			{
				return this._mineCaptureCount;
			}
			set
			{
				this._mineCaptureCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(12, IsRequired=false, Name="searchBlackCrystalMineCount", DataFormat=DataFormat.TwosComplement)]
		public int searchBlackCrystalMineCount
		{
			get
			{
				return this._searchBlackCrystalMineCount;
			}
			set
			{
				this._searchBlackCrystalMineCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(13, IsRequired=false, Name="buyBlackCrystalCount", DataFormat=DataFormat.TwosComplement)]
		public int buyBlackCrystalCount
		{
			get
			{
				return this._buyBlackCrystalCount;
			}
			set
			{
				this._buyBlackCrystalCount = value;
			}
		}

		/// <summary>
		/// The order of attributes inside the brackets has no effect. Tag 99 with TwosComplement
		/// writes lastUpdatedTime as a plain varint behind a two-byte key, and a time of 0 is
		/// skipped.
		/// </summary>
		[DefaultValue(0L), ProtoMember(99, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// Keeps fields the contract does not declare, so they survive a read and a re-write; with
		/// createIfMissing false it returns null when nothing has been stored yet.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
