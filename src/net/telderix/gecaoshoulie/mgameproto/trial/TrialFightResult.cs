/*
 * Defines the wire shapes for one trial fight round trip plus a team record. The client fills a
 * TrialSubmitTrialResultProtoBufRequest and protobuf-net encodes it. The reply decodes into
 * TrialSubmitTrialResultProtoBufResponse, whose trialResult holds a TrialFightResult and whose
 * orgReqObj can carry the request back. Each property maps to one numbered protobuf field, and the
 * number, not the name, fixes the wire layout, so renumbering breaks the other side. Scalars equal
 * to their declared default are left off the wire, and a reader keeps the field initializer when a
 * field is absent, so 0, false and "" look the same as "not sent".
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using net.telderix.gecaoshoulie.mgameproto.common;

#pragma warning disable 0168, 1591, 1573
namespace net.telderix.gecaoshoulie.mgameproto.trial {
	#region Messages
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrialFightResult")]
	public partial class TrialFightResult : IExtensible {
		/// <summary>
		/// protobuf-net creates the object through this parameterless constructor before reading
		/// fields into it.
		/// </summary>
		public TrialFightResult() {}
		
		private int _resultStatus;
		/// <summary>
		/// Field 1 is a TwosComplement varint, so 5 encodes as key byte 0x08 then 0x05. A negative
		/// value such as -1 takes ten bytes because the int is sign-extended to 64 bits first.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="resultStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int resultStatus {
			get { return _resultStatus; }
			set { _resultStatus = value; }
		}
		private int _progress;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int progress {
			get { return _progress; }
			set { _progress = value; }
		}
		private bool _isFirstWin;
		/// <summary>
		/// A bool goes out as varint 1 only when true; false equals the default, so nothing is
		/// written for field 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="isFirstWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isFirstWin {
			get { return _isFirstWin; }
			set { _isFirstWin = value; }
		}
		private int _firstWinReward;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="firstWinReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int firstWinReward {
			get { return _firstWinReward; }
			set { _firstWinReward = value; }
		}
		private int _winReward;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="winReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int winReward {
			get { return _winReward; }
			set { _winReward = value; }
		}
		private long _curScore;
		/// <summary>
		/// A long varint grows by one byte per 7 bits of magnitude, so 3,000,000,000 (32 bits)
		/// needs 5 bytes, and the int fields could not hold it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="curScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long curScore {
			get { return _curScore; }
			set { _curScore = value; }
		}
		private long _championScore;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="championScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long championScore {
			get { return _championScore; }
			set { _championScore = value; }
		}
		private int _rank;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rank {
			get { return _rank; }
			set { _rank = value; }
		}
		private long _lastUpdatedTime;
		/// <summary>
		/// Tags jump from 8 to 10. A field 9 from the other side is kept in the extension object
		/// and written out again when this message is re-serialized.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private int _isWin;
		/// <summary>
		/// Tag 30 is above 15, so its key needs two bytes: (30 &lt;&lt; 3) | 0 = 240, which is the
		/// varint 0xF0 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name="isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isWin {
			get { return _isWin; }
			set { _isWin = value; }
		}
		private long _curLevelScore;
		/// <summary>
		/// Tag 40 gives key 320, which is the varint 0xC0 0x02; tag 41 likewise needs two key
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name="curLevelScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long curLevelScore {
			get { return _curLevelScore; }
			set { _curLevelScore = value; }
		}
		private int _curLevelFightTime;
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name="curLevelFightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curLevelFightTime {
			get { return _curLevelFightTime; }
			set { _curLevelFightTime = value; }
		}

		/// <summary>
		/// Holds fields this class has no member for; it stays null until protobuf-net asks with
		/// createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference. It creates the store on demand when createIfMissing is true and
		/// otherwise returns the current one.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrialSubmitTrialResultProtoBufRequest")]
	public partial class TrialSubmitTrialResultProtoBufRequest : IExtensible {
		public TrialSubmitTrialResultProtoBufRequest() {}
		
		private int _damage;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int damage {
			get { return _damage; }
			set { _damage = value; }
		}
		/// <summary>
		/// The list is readonly and getter-only, so protobuf-net appends each decoded field-2 entry
		/// into it and it is never null. Duplicates are all kept in order, an empty list writes
		/// nothing, and reading into an already-filled instance appends after the existing entries.
		/// </summary>
		private readonly List<IntIntMapEntry> _mechaHpMap = new List<IntIntMapEntry>();
		[global::ProtoBuf.ProtoMember(2, Name="mechaHpMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> mechaHpMap {
			get { return _mechaHpMap; }
		}
		
		/// <summary>
		/// Initialised so the property is non-null when field 3 never arrives; a value equal to the
		/// DefaultValue is skipped on write.
		/// </summary>
		private string _validateCode = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="validateCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string validateCode {
			get { return _validateCode; }
			set { _validateCode = value; }
		}
		private int _fightTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fightTime {
			get { return _fightTime; }
			set { _fightTime = value; }
		}
		/// <summary>
		/// Tag 5 is unused. This nested message stays null unless field 6 arrives. Null is skipped
		/// on write, while any set instance is written length-prefixed, even if all its members are
		/// defaults.
		/// </summary>
		private CommFightReport _commFightReport;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(CommFightReport))]
		public CommFightReport commFightReport {
			get { return _commFightReport; }
			set { _commFightReport = value; }
		}
		private int _damageHpRatio;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="damageHpRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int damageHpRatio {
			get { return _damageHpRatio; }
			set { _damageHpRatio = value; }
		}

		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrialSubmitTrialResultProtoBufResponse")]
	public partial class TrialSubmitTrialResultProtoBufResponse : IExtensible {
		public TrialSubmitTrialResultProtoBufResponse() {}
		
		/// <summary>
		/// This is null when the reply omits field 1, and every score and reward is read through
		/// it, so check it first.
		/// </summary>
		private TrialFightResult _trialResult;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="trialResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(TrialFightResult))]
		public TrialFightResult trialResult {
			get { return _trialResult; }
			set { _trialResult = value; }
		}
		private int _isTimeExceed;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isTimeExceed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isTimeExceed {
			get { return _isTimeExceed; }
			set { _isTimeExceed = value; }
		}
		private TrialSubmitTrialResultProtoBufRequest _orgReqObj;
		/// <summary>
		/// Tag 199 with wire type 2 gives key 1594, which is the two-byte varint 0xBA 0x0C. The
		/// echoed request is decoded in full, including its list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(TrialSubmitTrialResultProtoBufRequest))]
		public TrialSubmitTrialResultProtoBufRequest orgReqObj {
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrialTeamInfo")]
	public partial class TrialTeamInfo : IExtensible {
		public TrialTeamInfo() {}
		
		private int _teamId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int teamId {
			get { return _teamId; }
			set { _teamId = value; }
		}
		/// <summary>
		/// Follows the same list rules as mechaHpMap. A team with no entries sends no field 3, and
		/// the reader sees an empty list.
		/// </summary>
		private readonly List<IntIntMapEntry> _teamPlayer = new List<IntIntMapEntry>();
		[global::ProtoBuf.ProtoMember(3, Name="teamPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> teamPlayer {
			get { return _teamPlayer; }
		}
		
		private int _challengeType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="challengeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int challengeType {
			get { return _challengeType; }
			set { _challengeType = value; }
		}
		private long _lastUpdatedTime;
		/// <summary>
		/// Tag 99 gives key 792, which is the two-byte varint 0x98 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoMember(99, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion
}
