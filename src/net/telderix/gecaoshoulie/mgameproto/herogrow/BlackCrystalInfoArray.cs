/*
 * Holds one player's black-crystal mining snapshot as a protobuf-net message: three integer lists,
 * a bought count, a day stamp and a last-updated time. The lists are created once and have no
 * setters, so callers and the deserializer add to the same instances, and none of them is ever
 * null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="BlackCrystalInfoArray")]
	public class BlackCrystalInfoArray : IExtensible
	{
		/// <summary>
		/// Readonly and created with the object, so clearing or adding items is the only way to
		/// change its contents.
		/// </summary>
		private readonly List<int> _todayPremierDigCount = new List<int>();

		private readonly List<int> _discoveredBlackCrystalMine = new List<int>();

		private readonly List<int> _diggedMine = new List<int>();

		private long _todayBoughtBlackCrystalCount;

		private int _dayStamp;

		private long _lastUpdatedTime;

		private IExtension extensionObject;

		[ProtoMember(1, Name="todayPremierDigCount", DataFormat=DataFormat.TwosComplement)]
		public List<int> todayPremierDigCount
		{
			get
			{
				return this._todayPremierDigCount;
			}
		}

		[ProtoMember(3, Name="discoveredBlackCrystalMine", DataFormat=DataFormat.TwosComplement)]
		public List<int> discoveredBlackCrystalMine
		{
			get
			{
				return this._discoveredBlackCrystalMine;
			}
		}

		[ProtoMember(4, Name="diggedMine", DataFormat=DataFormat.TwosComplement)]
		public List<int> diggedMine
		{
			get
			{
				return this._diggedMine;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="todayBoughtBlackCrystalCount", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public long todayBoughtBlackCrystalCount
		{
			get
			{
				return this._todayBoughtBlackCrystalCount;
			}
			set
			{
				this._todayBoughtBlackCrystalCount = value;
			}
		}

		/// <summary>
		/// Tag 2 with TwosComplement writes a plain varint, so a negative stamp costs ten bytes; a
		/// stamp of 0 equals the DefaultValue and is left off the wire.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="dayStamp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		/// <summary>
		/// Tag 12 still fits a one-byte key (12 &lt;&lt; 3 = 96, below 128).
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
