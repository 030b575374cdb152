using UnityEngine;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 伤害来源类型
	/// </summary>
	public enum BLDamageSource
	{
		/// <summary>
		/// 跳砍技能
		/// </summary>
		Jump = -2,

		/// <summary>
		/// DPS技能
		/// </summary>
		DPS = -1,

		/// <summary>
		/// 中毒
		/// </summary>
		Poison = 4,

		/// <summary>
		/// 燃烧
		/// </summary>
		Burn = 5,

		/// <summary>
		/// 流血
		/// </summary>
		Blood = 6,

		/// <summary>
		/// 伤害
		/// </summary>
		Shengran = 7,

		/// <summary>
		/// 反弹
		/// </summary>
		Fantan = 8,
	}

	/// <summary>
	/// 伤害类型
	/// </summary>
	public enum BLSkillDamageType
	{
		/// <summary>
		/// 物理有属性
		/// </summary>
		DAMAGETYPE_WUSHANG = 1,

		/// <summary>
		/// 魔法有属性
		/// </summary>
		DAMAGETYPE_FASHANG = 2,

		/// <summary>
		/// 物理无属性
		/// </summary>
		DAMAGETYPE_WUZHI = 3,

		/// <summary>
		/// 魔法无属性
		/// </summary>
		DAMAGETYPE_FAZHI = 4
	}
}
