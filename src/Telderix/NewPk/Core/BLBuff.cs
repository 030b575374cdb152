using UnityEngine;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// Values 4, 5 and 6 match BLDamageSource Poison, Burn and Blood, so a damage-over-time buff
	/// type maps directly to its damage source.
	/// </summary>
	public enum BLSkillBuffType
	{
		/// <summary>
		/// 普通Buff
		/// </summary>
		BUFFTYPE_COMMON = 1,

		/// <summary>
		/// 吸血Buff
		/// </summary>
		BUFFTYPE_LIFESTEAL = 2,

		/// <summary>
		/// 持续恢复Buff
		/// </summary>
		BUFFTYPE_HOT = 3,

		/// <summary>
		/// 中毒Buff
		/// </summary>
		BUFFTYPE_DOT_POISON = 4,

		/// <summary>
		/// 燃烧Buff
		/// </summary>
		BUFFTYPE_DOT_BURN = 5,

		/// <summary>
		/// 流血Buff
		/// </summary>
		BUFFTYPE_DOT_BLOOD = 6,

		/// <summary>
		/// 修改移速和移速上下限
		/// </summary>
		BUFFTYPE_CHG_SPEED = 7,

		/// <summary>
		/// 一段时间内修改BufferTime[ xxxx, xxxx] = [10, 20]
		/// </summary>
		BUFFTYPE_CHG_ATB = 8,

		/// <summary>
		/// 恐惧状态
		/// </summary>
		BUFFTYPE_FEAR = 9,

		/// <summary>
		/// 无敌buff
		/// </summary>
		BUFFTYPE_INVINCIBILITY = 10,

		/// <summary>
		/// 霸体状态
		/// </summary>
		BUFFTYPE_SUPER_ARMOR = 11,

		/// <summary>
		/// 霸体状态
		/// </summary>
		BUFFTYPE_S_INVINCIBILITY = 12,

		/// <summary>
		/// 减速状态
		/// </summary>
		BUFFTYPE_REDUCE = 13,

		/// <summary>
		/// 隐身状态
		/// </summary>
		BUFFTYPE_YINJI = 14
	}

	/// <summary>
	/// Only the first member is numbered explicitly. The others follow as 2, 3, 4 and 5, so
	/// inserting a member changes their values.
	/// </summary>
	public enum BLBuffCoverType
	{
		/// <summary>
		/// 仅有一个，签发覆盖
		/// </summary>
		CoverType_OnlyOne_Override = 1,

		/// <summary>
		/// 唯一，签发叠加提高层数不刷新时间
		/// </summary>
		CoverType_SameSender_OnlyOne_OverLay_NotRefreshTime,

		/// <summary>
		/// 唯一，签发叠加提高层数刷新时间
		/// </summary>
		CoverType_SameSender_OnlyOne_OverLay_RefreshTime,

		/// <summary>
		/// 不同来源叠加不刷新时间(DOT)
		/// </summary>
		CoverType_AnySender_OverLay_NotRefreshTime,

		/// <summary>
		/// 不同来源叠加刷新时间(持有人死亡才失效)
		/// </summary>
		CoverType_AnySender_OverLay_RefreshTime,
	}
}
