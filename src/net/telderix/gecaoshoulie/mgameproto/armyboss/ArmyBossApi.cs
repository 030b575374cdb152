#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{

	/// <summary>
	/// Declares no fields, so it serialises to an empty message unless its extension object holds
	/// unknown fields kept from an earlier read; the response's orgReqObj uses this type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyBossPushArmyBossPointChangeInfoProtoBufRequest")]
	public class ArmyBossPushArmyBossPointChangeInfoProtoBufRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they survive a read and rewrite;
		/// stays null until protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Passes the field by ref so the library helper can create and store the extension
			// object when createIfMissing is true; with false it returns the current value, which
			// may be null.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyBossPushArmyBossPointChangeInfoProtoBufResponse")]
	public class ArmyBossPushArmyBossPointChangeInfoProtoBufResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Like every int here, encoded as a TwosComplement varint, so a negative value takes ten
		/// bytes on the wire.
		/// </summary>
		private int _playerId;
		private int _targetPlayerId;
		private int _pointChangeInfo;
		private int _latestRank;
		private string _OtherPlayerNickName = string.Empty;
		private ArmyBossPushArmyBossPointChangeInfoProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}


		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"targetPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetPlayerId
		{
			get { return _targetPlayerId; }
			set { _targetPlayerId = value; }
		}

		/// <summary>
		/// With DefaultValue zero, a change of 0 is never serialised; a reader sees 0 whether the
		/// sender wrote 0 or left the field out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pointChangeInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pointChangeInfo
		{
			get { return _pointChangeInfo; }
			set { _pointChangeInfo = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"latestRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int latestRank
		{
			get { return _latestRank; }
			set { _latestRank = value; }
		}

		/// <summary>
		/// The field initialiser matches DefaultValue(""), so a message without tag 5 reads back as
		/// an empty string rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"OtherPlayerNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OtherPlayerNickName
		{
			get { return _OtherPlayerNickName; }
			set { _OtherPlayerNickName = value; }
		}

		/// <summary>
		/// Written as a nested message under tag 199; while it stays null nothing is written for
		/// it, and a reader gets null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArmyBossPushArmyBossPointChangeInfoProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// All four fields are optional with zero defaults, so a message with every field at zero and
	/// no extension data serialises to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyBossPushNewestBossHPInfoProtoBufRequest")]
	public class ArmyBossPushNewestBossHPInfoProtoBufRequest : global::ProtoBuf.IExtensible
	{
		private long _damageCaused;
		private long _seq;
		private int _mechaId;
		private int _skillId;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"damageCaused", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long damageCaused
		{
			get { return _damageCaused; }
			set { _damageCaused = value; }
		}


		/// <summary>
		/// Both this message and its response declare seq and damageCaused, but at different tags
		/// (seq is 2 here and 3 there), so code that copies between them must go by property, not
		/// by tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long seq
		{
			get { return _seq; }
			set { _seq = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mechaId
		{
			get { return _mechaId; }
			set { _mechaId = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyBossPushNewestBossHPInfoProtoBufResponse")]
	public class ArmyBossPushNewestBossHPInfoProtoBufResponse : global::ProtoBuf.IExtensible
	{
		private long _bossHP;
		private long _damageCaused;
		private long _seq;
		private ArmyBossPushNewestBossHPInfoProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// A bossHP of exactly 0 equals the default and is omitted on write, so after a round trip
		/// it cannot be told apart from a message that never set it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bossHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long bossHP
		{
			get { return _bossHP; }
			set { _bossHP = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"damageCaused", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long damageCaused
		{
			get { return _damageCaused; }
			set { _damageCaused = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long seq
		{
			get { return _seq; }
			set { _seq = value; }
		}

		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArmyBossPushNewestBossHPInfoProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyBossSpoliateOtherPlayerProtoBufRequest")]
	public class ArmyBossSpoliateOtherPlayerProtoBufRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly with a getter only, so protobuf-net fills this same list during deserialisation
		/// by adding to it; reading a second message into one instance appends to the ids already
		/// present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _mecha = new global::System.Collections.Generic.List<int>();

		private int _targetPlayerId;
		private global::ProtoBuf.IExtension extensionObject;

		
		/// <summary>
		/// No IsPacked is set, so each id is written as its own tag 3 entry and an empty list
		/// writes nothing; although declared first, it is written after targetPlayerId because
		/// output follows tag order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"mecha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> mecha
		{
			get { return _mecha; }
		}
  
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"targetPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetPlayerId
		{
			get { return _targetPlayerId; }
			set { _targetPlayerId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Refers to types from the herogrow and common namespaces, so it builds only alongside those
	/// contracts.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyBossSpoliateOtherPlayerProtoBufResponse")]
	public class ArmyBossSpoliateOtherPlayerProtoBufResponse : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<int> _mecha = new global::System.Collections.Generic.List<int>();

		private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _targetPlayerMecha = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();

		/// <summary>
		/// Kept as an int rather than a bool; an absent field reads as 0.
		/// </summary>
		private int _isAvailable;
		/// <summary>
		/// Held in 64 bits, so values beyond the int range fit; a value of 0 is omitted on write
		/// like the other scalars.
		/// </summary>
		private long _lastSpoliatedTime;
		private int _playerId;
		private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = null;
		private ArmyBossSpoliateOtherPlayerProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isAvailable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isAvailable
		{
			get { return _isAvailable; }
			set { _isAvailable = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastSpoliatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastSpoliatedTime
		{
			get { return _lastSpoliatedTime; }
			set { _lastSpoliatedTime = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}

		/// <summary>
		/// Uses tag 4 here while the request puts its mecha at tag 3; the two lists are separate
		/// and nothing in this code copies one to the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"mecha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> mecha
		{
			get { return _mecha; }
		}

		[global::ProtoBuf.ProtoMember(5, Name = @"targetPlayerMecha", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> targetPlayerMecha
		{
			get { return _targetPlayerMecha; }
		}

		/// <summary>
		/// Stays null until a message with tag 6 is read or a caller sets it, so code using it must
		/// check for null first.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
		{
			get { return _enterFightData; }
			set { _enterFightData = value; }
		}

		/// <summary>
		/// Typed to the raid request, so a decoded response can hand back that request, including
		/// its mecha list and targetPlayerId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArmyBossSpoliateOtherPlayerProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
