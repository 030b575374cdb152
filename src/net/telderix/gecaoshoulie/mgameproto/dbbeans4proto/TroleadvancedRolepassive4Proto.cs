/*
 * Holds one row of passive-skill unlock data as a protobuf-net message: an id, a roleId, a name
 * string, eight pairs of passive skill ID and unlock condition, two long timestamps and del_flag.
 * Each public property only reads or writes its backing field with no checks, so any int or long,
 * including zero and negatives, is accepted. The ProtoMember tag numbers, not the order of the
 * properties, fix the wire layout, so changing a tag stops earlier data from reading back into the
 * same member. Fields this class does not know are kept in the extension object and written back
 * out.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	using System;

	#region Messages
	/// <summary>
	/// 被动技能激活条件表
	/// 记录每个角色的不同被动技能激活条件
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "TroleadvancedRolepassive4Proto")]
	public class TroleadvancedRolepassive4Proto : ProtoBuf.IExtensible {
		/// <summary>
		/// Every numeric field starts at zero and the name starts as an empty string, matching each
		/// property's DefaultValue, so a member missing from the input reads back the same as one
		/// holding its default.
		/// </summary>
		private int _id;
		private int _roleId;
		/// <summary>
		/// Each skill field pairs by number with the unlock condition of the same number; nothing
		/// in this class ties the two together, so whoever fills a row must keep each pair aligned.
		/// </summary>
		private int _passiveSkillId1;
		private int _unlockCondition1;
		private int _passiveSkillId2;
		private int _unlockCondition2;
		private int _passiveSkillId3;
		private int _unlockCondition3;
		private int _passiveSkillId4;
		private int _unlockCondition4;
		private int _passiveSkillId5;
		private int _unlockCondition5;
		private int _passiveSkillId6;
		private int _unlockCondition6;
		private int _passiveSkillId7;
		private int _unlockCondition7;
		private int _passiveSkillId8;
		private int _unlockCondition8;
		/// <summary>
		/// These two timestamps are longs, so they hold values beyond int range without any
		/// conversion here.
		/// </summary>
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		/// <summary>
		/// Holds fields read from the input that match no member here, so data written with extra
		/// fields keeps them through a read and a later write.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		private string _juesemingcheng = string.Empty;

		public TroleadvancedRolepassive4Proto() {
		}

		/// <summary>
		/// protobuf-net calls this explicit IExtensible member; the helper creates the extension
		/// object on first use only when createIfMissing is true.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>角色ID</summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int id {
			// id is the only required member in this class, so it is always written, even when 0;
			// every other member is left out of the output while it equals its DefaultValue.
			get { return _id; }
			set {
				_id = value;
			}
		}
		/// <summary>职业ID</summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name = "roleId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int roleId {
			get { return _roleId; }
			set {
				_roleId = value;
			}
		}
		/// <summary>角色名字，配合帮助中心需求做补充</summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name = "juesemingcheng", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string juesemingcheng {
			// The name takes tag 3, between roleId and the first skill, which is why the skill
			// tags begin at 4.
			get { return _juesemingcheng; }
			set {
				_juesemingcheng = value;
			}
		}
		/// <summary>被动技能ID1</summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name = "passiveSkillId1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int passiveSkillId1 {
			// Skill N uses tag 2N+2 and its condition uses tag 2N+3: for N=3 that gives tags 8 and
			// 9, and for N=8 tags 18 and 19, so tag 20 is the first free number above the pairs.
			get { return _passiveSkillId1; }
			set {
				_passiveSkillId1 = value;
			}
		}
		/// <summary>学习条件1 (唯一ID，例如累计登录天数、通关副本ID等)</summary>
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name = "unlockCondition1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int unlockCondition1 {
			// TwosComplement writes ints as plain varints, so a negative condition takes ten bytes
			// on the wire, while a small positive one takes one or two.
			get { return _unlockCondition1; }
			set {
				_unlockCondition1 = value;
			}
		}
		/// <summary>被动技能ID2</summary>
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name = "passiveSkillId2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int passiveSkillId2 {
			get { return _passiveSkillId2; }
			set {
				_passiveSkillId2 = value;
			}
		}
		/// <summary>学习条件2 (唯一ID，例如累计登录天数、通关副本ID等)</summary>
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name = "unlockCondition2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int unlockCondition2 {
			get { return _unlockCondition2; }
			set {
				_unlockCondition2 = value;
			}
		}
		/// <summary>被动技能ID3</summary>
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name = "passiveSkillId3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int passiveSkillId3 {
			get { return _passiveSkillId3; }
			set {
				_passiveSkillId3 = value;
			}
		}
		/// <summary>学习条件3 (唯一ID，例如累计登录天数、通关副本ID等)</summary>
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name = "unlockCondition3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int unlockCondition3 {
			get { return _unlockCondition3; }
			set {
				_unlockCondition3 = value;
			}
		}
		/// <summary>被动技能ID4</summary>
		[ProtoBuf.ProtoMember(10, IsRequired = false, Name = "passiveSkillId4", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int passiveSkillId4 {
			get { return _passiveSkillId4; }
			set {
				_passiveSkillId4 = value;
			}
		}
		/// <summary>学习条件4 (唯一ID，例如累计登录天数、通关副本ID等)</summary>
		[ProtoBuf.ProtoMember(11, IsRequired = false, Name = "unlockCondition4", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int unlockCondition4 {
			get { return _unlockCondition4; }
			set {
				_unlockCondition4 = value;
			}
		}
		/// <summary>被动技能ID5</summary>
		[ProtoBuf.ProtoMember(12, IsRequired = false, Name = "passiveSkillId5", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int passiveSkillId5 {
			get { return _passiveSkillId5; }
			set {
				_passiveSkillId5 = value;
			}
		}
		/// <summary>学习条件5 (唯一ID，例如累计登录天数、通关副本ID等)</summary>
		[ProtoBuf.ProtoMember(13, IsRequired = false, Name = "unlockCondition5", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int unlockCondition5 {
			get { return _unlockCondition5; }
			set {
				_unlockCondition5 = value;
			}
		}
		/// <summary>被动技能ID6</summary>
		[ProtoBuf.ProtoMember(14, IsRequired = false, Name = "passiveSkillId6", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int passiveSkillId6 {
			get { return _passiveSkillId6; }
			set {
				_passiveSkillId6 = value;
			}
		}
		/// <summary>学习条件6 (唯一ID，例如累计登录天数、通关副本ID等)</summary>
		[ProtoBuf.ProtoMember(15, IsRequired = false, Name = "unlockCondition6", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int unlockCondition6 {
			get { return _unlockCondition6; }
			set {
				_unlockCondition6 = value;
			}
		}
		/// <summary>被动技能ID7</summary>
		[ProtoBuf.ProtoMember(16, IsRequired = false, Name = "passiveSkillId7", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int passiveSkillId7 {
			get { return _passiveSkillId7; }
			set {
				_passiveSkillId7 = value;
			}
		}
		/// <summary>学习条件7 (唯一ID，例如累计登录天数、通关副本ID等)</summary>
		[ProtoBuf.ProtoMember(17, IsRequired = false, Name = "unlockCondition7", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int unlockCondition7 {
			get { return _unlockCondition7; }
			set {
				_unlockCondition7 = value;
			}
		}
		/// <summary>被动技能ID8</summary>
		[ProtoBuf.ProtoMember(18, IsRequired = false, Name = "passiveSkillId8", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int passiveSkillId8 {
			get { return _passiveSkillId8; }
			set {
				_passiveSkillId8 = value;
			}
		}
		/// <summary>学习条件8 (唯一ID，例如累计登录天数、通关副本ID等)</summary>
		[ProtoBuf.ProtoMember(19, IsRequired = false, Name = "unlockCondition8", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int unlockCondition8 {
			get { return _unlockCondition8; }
			set {
				_unlockCondition8 = value;
			}
		}
		/// <summary>
		/// The timestamps and del_flag sit at tags 189 to 191, far above the data tags, so tags 20
		/// through 188 stay unused between them.
		/// </summary>
		[ProtoBuf.ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0L)]
		public long added_time_long {
			get { return _added_time_long; }
			set {
				_added_time_long = value;
			}
		}
		[ProtoBuf.ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0L)]
		public long lastupdated_time_long {
			get { return _lastupdated_time_long; }
			set {
				_lastupdated_time_long = value;
			}
		}
		/// <summary>
		/// del_flag is a plain int that this class gives no meaning; while it is 0 it is not
		/// written.
		/// </summary>
		[ProtoBuf.ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int del_flag {
			get { return _del_flag; }
			set {
				_del_flag = value;
			}
		}
	}
	#endregion
}
