/*
 * Holds one reward-recovery row for the energy-guardian mode, with the same shape as the colosseum
 * row. Every property is a bare accessor over its own field with no validation, and any int or
 * string, including null, is kept as assigned. The row fields sit at tags 1 to 10 and the trailing
 * bookkeeping members at tags 189 to 191. Rows are collected in
 * TrewardbackEnergyguardian4ProtoArray, and a TrewardbackEnergyguardian4ProtoDataPage wraps that
 * array with paging counts.
 */
using System;
using System.ComponentModel;
using System.Security;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackEnergyguardian4Proto")]
    public class TrewardbackEnergyguardian4Proto : global::ProtoBuf.IExtensible
    {
		public TrewardbackEnergyguardian4Proto() {}

		/// <summary>
		/// This is zero on a new object only because of the runtime default; it has neither an
		/// initializer nor a DefaultValue attribute.
		/// </summary>
		private int _serialNumber;
		private int _rewardBackType = default(int);
		private int _playerLevel = default(int);
		private int _subCopyId = default(int);
		/// <summary>
		/// The initializer sets the text fields to empty strings, not null, in line with the
		/// DefaultValue("") hints on their properties.
		/// </summary>
		private string _subCopyName = "";
		private string _rewardBackDescribe = "";
		private int _backDiamondsCost = default(int);
		private int _backDiamondsReward = default(int);
		private int _backGoldCost = default(int);
		private int _backGoldReward = default(int);
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		/// <summary>
		/// protobuf-net keeps fields with undeclared tags here so they can round-trip. Passing
		/// createIfMissing true makes the store on first use; passing false leaves it null when
		/// nothing was kept.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		 		 
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNumber {
			get {
				return _serialNumber;
			}
			set {
				_serialNumber = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardBackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardBackType {
			get {
				return _rewardBackType;
			}
			set {
				_rewardBackType = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerLevel {
			get {
				return _playerLevel;
			}
			set {
				_playerLevel = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"subCopyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int subCopyId {
			get {
				return _subCopyId;
			}
			set {
				_subCopyId = value;
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"subCopyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string subCopyName {
			get {
				return _subCopyName;
			}
			set {
				_subCopyName = value;
			}
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardBackDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rewardBackDescribe {
			get {
				return _rewardBackDescribe;
			}
			set {
				_rewardBackDescribe = value;
			}
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"backDiamondsCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int backDiamondsCost {
			get {
				return _backDiamondsCost;
			}
			set {
				_backDiamondsCost = value;
			}
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"backDiamondsReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int backDiamondsReward {
			get {
				return _backDiamondsReward;
			}
			set {
				_backDiamondsReward = value;
			}
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"backGoldCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int backGoldCost {
			get {
				return _backGoldCost;
			}
			set {
				_backGoldCost = value;
			}
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"backGoldReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int backGoldReward {
			get {
				return _backGoldReward;
			}
			set {
				_backGoldReward = value;
			}
		}
		/// <summary>
		/// Key for tag 189: (189 &lt;&lt; 3) = 1512, written as the two varint bytes 0xE8 0x0B. A
		/// zero equals DefaultValue and is skipped, while a negative value as a TwosComplement
		/// varint costs ten bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long added_time_long {
			get {
				return _added_time_long;
			}
			set {
				_added_time_long = value;
			}
		}
		/// <summary>
		/// Key for tag 190: (190 &lt;&lt; 3) = 1520, written as 0xF0 0x0B. The same zero-is-skipped
		/// rule applies.
		/// </summary>
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long {
			get {
				return _lastupdated_time_long;
			}
			set {
				_lastupdated_time_long = value;
			}
		}
		/// <summary>
		/// Tag 191 has no range check; any int assigned here is stored and, if it is not zero,
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag {
			get {
				return _del_flag;
			}
			set {
				_del_flag = value;
			}
		}
	}
}
