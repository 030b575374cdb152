/*
 * Describes one raid team: ids, captain, bot and fellow membership, a secretKey value, timestamps,
 * zone, client-facing member profiles and each teammate's raid topics. Scalar fields use varint
 * encoding and are skipped when equal to their defaults. The four lists are read-only and always
 * present, and protobuf-net fills them on read. Tags 4 and 8 to 11 are unused, so fields arriving
 * under them end up in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamInfo")]
	public class TeamInfo : IExtensible
	{
		private long _teamId;
		private int _raidUnionId;
		private int _captain;
		/// <summary>
		/// Repeated but not packed, so each bot id gets its own key byte: three ids such as 5, 6
		/// and 7 take six bytes in total.
		/// </summary>
		private readonly List<int> _robot = new List<int>();
		private readonly List<FellowIdZonePair> _fellowZonePair = new List<FellowIdZonePair>();
		private long _secretKey;
		private long _lastUpdatedTime;
		private int _teamBuffer;
		/// <summary>
		/// Starts at 1 and the DefaultValue is 1, so a team built here auto-accepts and 1 is never
		/// written. Only 0 or another value goes on the wire, and a missing field reads back as 1.
		/// </summary>
		private int _isAutoAccept = 1;
		private int _zoneId;
		private readonly List<TeamInfo4ClientV2> _teamInfo4Client = new List<TeamInfo4ClientV2>();
		private readonly List<RaidTopicV2> _teammateRaidTopicArray = new List<RaidTopicV2>();
		private int _lastModifier;
		private IExtension extensionObject;
		/// <summary>
		/// DataFormat.Default for an int or long is the same varint as TwosComplement, so mixing
		/// the two across fields here changes nothing on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="teamId", DataFormat=DataFormat.Default), DefaultValue(0L)]
		public long teamId
		{
			get
			{
				return this._teamId;
			}
			set
			{
				this._teamId = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="raidUnionId", DataFormat=DataFormat.Default), DefaultValue(0)]
		public int raidUnionId
		{
			get
			{
				return this._raidUnionId;
			}
			set
			{
				this._raidUnionId = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="captain", DataFormat=DataFormat.Default), DefaultValue(0)]
		public int captain
		{
			get
			{
				return this._captain;
			}
			set
			{
				this._captain = value;
			}
		}
		[ProtoMember(5, Name="robot", DataFormat=DataFormat.Default)]
		public List<int> robot
		{
			get
			{
				return this._robot;
			}
		}
		[ProtoMember(6, Name="fellowZonePair", DataFormat=DataFormat.Default)]
		public List<FellowIdZonePair> fellowZonePair
		{
			get
			{
				return this._fellowZonePair;
			}
		}
		[ProtoMember(7, IsRequired=false, Name="secretKey", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public long secretKey
		{
			get
			{
				return this._secretKey;
			}
			set
			{
				this._secretKey = value;
			}
		}
		/// <summary>
		/// A plain long with no unit stated in this class. The default of 0 is left out when
		/// serializing.
		/// </summary>
		[ProtoMember(12, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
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
		[ProtoMember(13, IsRequired=false, Name="teamBuffer", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int teamBuffer
		{
			get
			{
				return this._teamBuffer;
			}
			set
			{
				this._teamBuffer = value;
			}
		}
		[DefaultValue(1), ProtoMember(14, IsRequired=false, Name="isAutoAccept", DataFormat=DataFormat.TwosComplement)]
		public int isAutoAccept
		{
			get
			{
				return this._isAutoAccept;
			}
			set
			{
				this._isAutoAccept = value;
			}
		}
		[ProtoMember(15, IsRequired=false, Name="zoneId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
		[ProtoMember(16, Name="teamInfo4Client", DataFormat=DataFormat.Default)]
		public List<TeamInfo4ClientV2> teamInfo4Client
		{
			get
			{
				return this._teamInfo4Client;
			}
		}
		[ProtoMember(17, Name="teammateRaidTopicArray", DataFormat=DataFormat.Default)]
		public List<RaidTopicV2> teammateRaidTopicArray
		{
			get
			{
				return this._teammateRaidTopicArray;
			}
		}
		[ProtoMember(18, IsRequired=false, Name="lastModifier", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int lastModifier
		{
			get
			{
				return this._lastModifier;
			}
			set
			{
				this._lastModifier = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
