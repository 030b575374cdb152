/*
 * Holds the results of one ranking season fight as a protobuf-net message: four int damage totals
 * for the "my" and "vs" sides, a team id, and ten repeated IntIntMapEntry lists split between the
 * two sides. The lists are created once, exposed only through getters and filled in place, so
 * protobuf-net adds decoded entries to the existing list instead of replacing it. Fields this
 * contract does not know are kept in the extension object and written back out when the message is
 * serialized again.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name="RankingSeasonFightResultReprot")]
	public class RankingSeasonFightResultReprot : IExtensible
	{
		private int _myDamageAttack;

		private int _myDamageSkill;

		private int _vsDamageAttack;

		private int _vsDamageSkill;

		private int _teamId;

		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true; it
		/// stays null for messages that carry no unknown fields.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Readonly so the list instance never changes: callers clear or add to it rather than
		/// assign it, and deserializing into a reused instance appends to the entries already
		/// there.
		/// </summary>
		private readonly List<IntIntMapEntry> _myMechaIdHp = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _myMechaIdDamage = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _vsMechaIdHp = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _vsMechaIdDamage = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _myDamageTrap = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _vsDamageTrap = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _myPickBuff = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _myPickEnergy = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _vsPickBuff = new List<IntIntMapEntry>();

		private readonly List<IntIntMapEntry> _vsPickEnergy = new List<IntIntMapEntry>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// The repeated tags 1 to 4, 7, 10 and 11 to 14 use the default unpacked encoding, so each
		/// entry is written as its own field occurrence, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"myMechaIdHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> myMechaIdHp
		{
			get
			{
				return _myMechaIdHp;
			}
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"myMechaIdDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> myMechaIdDamage
		{
			get
			{
				return _myMechaIdDamage;
			}
		}

		[global::ProtoBuf.ProtoMember(3, Name=@"vsMechaIdHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> vsMechaIdHp
		{
			get
			{
				return _vsMechaIdHp;
			}
		}

		[global::ProtoBuf.ProtoMember(4, Name=@"vsMechaIdDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> vsMechaIdDamage
		{
			get
			{
				return _vsMechaIdDamage;
			}
		}

		/// <summary>
		/// With IsRequired false and DefaultValue 0, a zero total is not written, so a received 0
		/// and an absent field decode the same. TwosComplement is a plain varint, so a negative
		/// value such as -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"myDamageAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int myDamageAttack
		{
			get
			{
				return _myDamageAttack;
			}
			set
			{
				_myDamageAttack = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"myDamageSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int myDamageSkill
		{
			get
			{
				return _myDamageSkill;
			}
			set
			{
				_myDamageSkill = value;
			}
		}

		[global::ProtoBuf.ProtoMember(7, Name=@"myDamageTrap", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> myDamageTrap
		{
			get
			{
				return _myDamageTrap;
			}
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vsDamageAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int vsDamageAttack
		{
			get
			{
				return _vsDamageAttack;
			}
			set
			{
				_vsDamageAttack = value;
			}
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"vsDamageSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int vsDamageSkill
		{
			get
			{
				return _vsDamageSkill;
			}
			set
			{
				_vsDamageSkill = value;
			}
		}

		[global::ProtoBuf.ProtoMember(10, Name=@"vsDamageTrap", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> vsDamageTrap
		{
			get
			{
				return _vsDamageTrap;
			}
		}

		[global::ProtoBuf.ProtoMember(11, Name=@"myPickBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> myPickBuff
		{
			get
			{
				return _myPickBuff;
			}
		}

		[global::ProtoBuf.ProtoMember(12, Name=@"myPickEnergy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> myPickEnergy
		{
			get
			{
				return _myPickEnergy;
			}
		}

		[global::ProtoBuf.ProtoMember(13, Name=@"vsPickBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> vsPickBuff
		{
			get
			{
				return _vsPickBuff;
			}
		}

		[global::ProtoBuf.ProtoMember(14, Name=@"vsPickEnergy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> vsPickEnergy
		{
			get
			{
				return _vsPickEnergy;
			}
		}

		/// <summary>
		/// Tag 15 is the highest number whose field key fits in one byte; a field added after it
		/// needs a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int teamId
		{
			get
			{
				return _teamId;
			}
			set
			{
				_teamId = value;
			}
		}
	}
}
