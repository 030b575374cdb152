/*
 * One leaderboard entry, used by the daily, season and world replies both for list items and for
 * the caller's own row. Player id, zone id, player name, rank, level, mecha id, num and zone name
 * are protobuf fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonPlayerRankInfo")]
	public class RankingSeasonPlayerRankInfo: IExtensible
	{
		private int _playerId;
		private int _zoneId;
		private string _playerName;
		private int _rank;
		private int _playerLevel;
		private int _mechaId;
		private int _num;
		private string _zoneName;
		private IExtension extensionObject;
		public RankingSeasonPlayerRankInfo()
		{
			// Strings start empty rather than null, matching their DefaultValue of "". An entry
			// whose name field was never sent reads back the same as a fresh one.
			this._playerName = string.Empty;
			this._zoneName = string.Empty;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		[ProtoMember(1, IsRequired = false, Name = "playerId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int playerId
		{
			get
			{
				return this._playerId;
			}
			set
			{
				this._playerId = value;
			}
		}
		
		[DefaultValue(0), ProtoMember(2, IsRequired = false, Name = "zoneId", DataFormat = DataFormat.TwosComplement)]
		public int zoneId
		{
			get
			{
				return this._zoneId;
			}
			set
			{
				this._zoneId = value;
			}
		}
		
		/// <summary>
		/// Written as length-prefixed UTF-8 in field 3. A non-ASCII character takes two to four
		/// bytes, so the byte length and the character count can differ.
		/// </summary>
		[DefaultValue(""), ProtoMember(3, IsRequired = false, Name = "playerName", DataFormat = DataFormat.Default)]
		public string playerName
		{
			get
			{
				return this._playerName;
			}
			set
			{
				this._playerName = value;
			}
		}
		
		[ProtoMember(4, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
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
		
		[ProtoMember(5, IsRequired = false, Name = "playerLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int playerLevel
		{
			get
			{
				return this._playerLevel;
			}
			set
			{
				this._playerLevel = value;
			}
		}
		
		[DefaultValue(0), ProtoMember(6, IsRequired = false, Name = "mechaId", DataFormat = DataFormat.TwosComplement)]
		public int mechaId
		{
			get
			{
				return this._mechaId;
			}
			set
			{
				this._mechaId = value;
			}
		}
		
		[ProtoMember(7, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int num
		{
			get
			{
				return this._num;
			}
			set
			{
				this._num = value;
			}
		}
		
		/// <summary>
		/// Tag 9 still gets a one-byte key (9*8+2 = 74), since tags stay one byte up to 15.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name = "zoneName", DataFormat = DataFormat.Default), DefaultValue("")]
		public string zoneName
		{
			get
			{
				return this._zoneName;
			}
			set
			{
				this._zoneName = value;
			}
		}
	}
}
