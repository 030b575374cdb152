/*
 * Carries a player's lookup card as a protobuf-net message: id, nickname, levels, avatar
 * reference, fight value, main mecha and army group, plus a last-updated time. Two strings start
 * with non-empty placeholder values, so a fresh instance already holds a name and an avatar before
 * any data is applied.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="PlayerNickNameIndexInfo")]
	public class PlayerNickNameIndexInfo : IExtensible
	{
		private int _playerId;

		/// <summary>
		/// The initializer matches the DefaultValue on nickName, so a newly built object and the
		/// declared default agree on "johndow".
		/// </summary>
		private string _nickName = "johndow";

		private int _level;

		private int _playLevel;

		private string _LeaderAvatarUrl = "ui_head_akelong";

		private long _fightValue;

		private int _mainMechaId;

		private int _armyGroupId;

		private long _lastUpdatedTime;

		private IExtension extensionObject;

		/// <summary>
		/// Tag 1 as a plain varint; a playerId of 0 is the default and is not written.
		/// </summary>
		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="playerId", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue("johndow")]
		[ProtoMember(2, IsRequired=false, Name="nickName", DataFormat=DataFormat.Default)]
		public string nickName
		{
			get
			{
				return this._nickName;
			}
			set
			{
				this._nickName = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired=false, Name="playLevel", DataFormat=DataFormat.TwosComplement)]
		public int playLevel
		{
			get
			{
				return this._playLevel;
			}
			set
			{
				this._playLevel = value;
			}
		}

		[DefaultValue("ui_head_akelong")]
		[ProtoMember(8, IsRequired=false, Name="LeaderAvatarUrl", DataFormat=DataFormat.Default)]
		public string LeaderAvatarUrl
		{
			get
			{
				return this._LeaderAvatarUrl;
			}
			set
			{
				this._LeaderAvatarUrl = value;
			}
		}

		/// <summary>
		/// fightValue is a long at tag 5; with TwosComplement a value such as 1500000 takes three
		/// varint bytes, because it lies between 2^14 and 2^21, while 0 is omitted.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="fightValue", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public long fightValue
		{
			get
			{
				return this._fightValue;
			}
			set
			{
				this._fightValue = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(6, IsRequired=false, Name="mainMechaId", DataFormat=DataFormat.TwosComplement)]
		public int mainMechaId
		{
			get
			{
				return this._mainMechaId;
			}
			set
			{
				this._mainMechaId = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(7, IsRequired=false, Name="armyGroupId", DataFormat=DataFormat.TwosComplement)]
		public int armyGroupId
		{
			get
			{
				return this._armyGroupId;
			}
			set
			{
				this._armyGroupId = value;
			}
		}

		/// <summary>
		/// Tag 99 needs a two-byte key: 99 &lt;&lt; 3 = 792, which is more than the 127 that one
		/// varint byte can hold.
		/// </summary>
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
