/*
 * Tracks a player's tutorial progress as a protobuf-net message: player and zone identifiers, a
 * list of GuideProcessEntity records and a last-updated time.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="PlayerGuideInfo")]
	public class PlayerGuideInfo : IExtensible
	{
		/// <summary>
		/// Readonly and created with the object, so the deserializer and callers append to this
		/// instance; it is empty, not null, when it holds no entries.
		/// </summary>
		private readonly List<GuideProcessEntity> _guideProcessEntitys = new List<GuideProcessEntity>();

		private int _playerId;

		private int _zoneId;

		private long _lastUpdatedTime;

		private IExtension extensionObject;

		/// <summary>
		/// Tags 2 and 3 carry the ids as plain varints; ids of 0 match the defaults and are not
		/// written.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="playerId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="zoneId", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(4, Name="guideProcessEntitys", DataFormat=DataFormat.Default)]
		public List<GuideProcessEntity> guideProcessEntitys
		{
			get
			{
				return this._guideProcessEntitys;
			}
		}

		[ProtoMember(99, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
