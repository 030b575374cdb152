/*
 * Stores one player's client options as a protobuf-net message, keyed by zone and player id. It
 * holds switches for blocking, closing, sound, music, notifications and audio auto-play, two
 * volumes, a language preference and a last-updated time. Each field initializer equals its
 * DefaultValue, so a newly built object already holds the defaults: sound and music switches at 1
 * with volumes at 1f, the four notification switches at 1, and blocking, the close switches and
 * auto-play at 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="PlayerGameSetting")]
	public class PlayerGameSetting : IExtensible
	{
		private int _zoneId;

		private int _playerId;

		private int _blockPlayer;

		private int _closeJianXue;

		private int _closeZhenPing;

		private int _closeSuiping;

		/// <summary>
		/// Switches are ints rather than bools; this one starts at 1, matching its DefaultValue(1).
		/// </summary>
		private int _openSoundEffect = 1;

		/// <summary>
		/// The volume is a float starting at 1f; the setter stores any float it receives without
		/// limiting it to a range.
		/// </summary>
		private float _soundVolume = 1f;

		private int _openMusic = 1;

		private float _musicVolume = 1f;

		private int _tiliZhengSongNotify = 1;

		private int _storeRefreshNotify = 1;

		private int _titiFullNotify = 1;

		private int _skillPointFullNotify = 1;

		private int _autoPlayAudio;

		private long _lastUpdatedTime;

		private int _closeZidongShifangJineng;

		/// <summary>
		/// preferenceLang starts empty, matching DefaultValue(""), so an unset language reads as an
		/// empty string, not as null.
		/// </summary>
		private string _preferenceLang = string.Empty;

		private IExtension extensionObject;

		/// <summary>
		/// Tags 1 and 2 carry the zone and player ids as plain varints; when both are 0 neither is
		/// written.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="zoneId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[ProtoMember(3, IsRequired=false, Name="blockPlayer", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int blockPlayer
		{
			get
			{
				return this._blockPlayer;
			}
			set
			{
				this._blockPlayer = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="closeJianXue", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int closeJianXue
		{
			get
			{
				return this._closeJianXue;
			}
			set
			{
				this._closeJianXue = value;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="closeZhenPing", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int closeZhenPing
		{
			get
			{
				return this._closeZhenPing;
			}
			set
			{
				this._closeZhenPing = value;
			}
		}

		[ProtoMember(6, IsRequired=false, Name="closeSuiping", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int closeSuiping
		{
			get
			{
				return this._closeSuiping;
			}
			set
			{
				this._closeSuiping = value;
			}
		}

		[ProtoMember(7, IsRequired=false, Name="openSoundEffect", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int openSoundEffect
		{
			get
			{
				return this._openSoundEffect;
			}
			set
			{
				this._openSoundEffect = value;
			}
		}

		[ProtoMember(8, IsRequired=false, Name="soundVolume", DataFormat=DataFormat.FixedSize)]
		[DefaultValue(1f)]
		public float soundVolume
		{
			get
			{
				return this._soundVolume;
			}
			set
			{
				this._soundVolume = value;
			}
		}

		[ProtoMember(9, IsRequired=false, Name="openMusic", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int openMusic
		{
			get
			{
				return this._openMusic;
			}
			set
			{
				this._openMusic = value;
			}
		}

		[ProtoMember(10, IsRequired=false, Name="musicVolume", DataFormat=DataFormat.FixedSize)]
		[DefaultValue(1f)]
		public float musicVolume
		{
			get
			{
				return this._musicVolume;
			}
			set
			{
				this._musicVolume = value;
			}
		}

		/// <summary>
		/// This switch and the three after it all default to 1, the same value as their field
		/// initializers.
		/// </summary>
		[ProtoMember(11, IsRequired=false, Name="tiliZhengSongNotify", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int tiliZhengSongNotify
		{
			get
			{
				return this._tiliZhengSongNotify;
			}
			set
			{
				this._tiliZhengSongNotify = value;
			}
		}

		[ProtoMember(12, IsRequired=false, Name="storeRefreshNotify", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int storeRefreshNotify
		{
			get
			{
				return this._storeRefreshNotify;
			}
			set
			{
				this._storeRefreshNotify = value;
			}
		}

		[ProtoMember(13, IsRequired=false, Name="titiFullNotify", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int titiFullNotify
		{
			get
			{
				return this._titiFullNotify;
			}
			set
			{
				this._titiFullNotify = value;
			}
		}

		[ProtoMember(14, IsRequired=false, Name="skillPointFullNotify", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int skillPointFullNotify
		{
			get
			{
				return this._skillPointFullNotify;
			}
			set
			{
				this._skillPointFullNotify = value;
			}
		}

		[ProtoMember(15, IsRequired=false, Name="autoPlayAudio", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int autoPlayAudio
		{
			get
			{
				return this._autoPlayAudio;
			}
			set
			{
				this._autoPlayAudio = value;
			}
		}

		/// <summary>
		/// Tag 99 gets a two-byte key (99 &lt;&lt; 3 = 792, which is over 127); the value is a
		/// plain varint and is skipped when 0.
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

		[ProtoMember(16, IsRequired=false, Name="closeZidongShifangJineng", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int closeZidongShifangJineng
		{
			get
			{
				return this._closeZidongShifangJineng;
			}
			set
			{
				this._closeZidongShifangJineng = value;
			}
		}

		[ProtoMember(17, IsRequired=false, Name="preferenceLang", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string preferenceLang
		{
			get
			{
				return this._preferenceLang;
			}
			set
			{
				this._preferenceLang = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
