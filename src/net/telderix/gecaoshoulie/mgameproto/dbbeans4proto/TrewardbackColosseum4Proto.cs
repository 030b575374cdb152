/*
 * Holds one reward-recovery row for the colosseum mode as a protobuf-net message. Each property is
 * a plain get/set over a private field with no checks, so zero, negative or out-of-range numbers
 * are stored exactly as given. The row fields sit at tags 1 to 10 and the three bookkeeping
 * members near the end at tags 189, 190 and 191. Rows are gathered in
 * TrewardbackColosseum4ProtoArray, and a TrewardbackColosseum4ProtoDataPage wraps one such array
 * with its paging counts.
 */
using System;
using System.ComponentModel;
using System.Security;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackColosseum4Proto")]
    public class TrewardbackColosseum4Proto : global::ProtoBuf.IExtensible
    {
		public TrewardbackColosseum4Proto() {}

		/// <summary>
		/// The runtime leaves this at zero; unlike the fields below it has no explicit initializer,
		/// and its property has no DefaultValue attribute.
		/// </summary>
		private int _serialNumber;
		private int _rewardBackType = default(int);
		private int _playerLevel = default(int);
		private int _subCopyId = default(int);
		/// <summary>
		/// Strings start empty rather than null, matching the DefaultValue("") on their properties,
		/// so a new row reads as empty text until something is assigned.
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
		/// A lazily created store that protobuf-net uses for fields whose tags this class does not
		/// declare, so those fields survive a read and are written back out; with createIfMissing
		/// false the call returns whatever is held, which is null if nothing was kept.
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
		/// Tag 189 needs a two-byte key: (189 &lt;&lt; 3) | 0 = 1512, which is the varint 0xE8
		/// 0x0B. TwosComplement writes a plain varint, so a negative value takes ten bytes. Because
		/// IsRequired is false and DefaultValue is 0, a zero is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long {
			get {
				return _added_time_long;
			}
			set {
				_added_time_long = value;
			}
		}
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
		/// Tag 191 follows the same rules: a two-byte key, and a zero is left out of the output.
		/// The setter accepts any int without a range check.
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
