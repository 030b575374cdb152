using UnityEngine;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 一次攻击的伤害来源枚举
	/// </summary>
	public enum InjuryType
	{
		/// <summary>
		/// 普通攻击
		/// </summary>
		Attack = 0,

		/// <summary>
		///  技能
		/// </summary>
		Skill,

		/// <summary>
		/// 陷阱
		/// </summary>
		Trap,
	}

	/// <summary>
	/// 能量类型
	/// </summary>
	public enum EnergyType {
		/// <summary>
		/// None is 0; Physics is 1 and Energy is 2 implicitly.
		/// </summary>
		None = 0, // 无能量
		Physics, // 物理能量
		Energy // 魔法能量
	}

	/// <summary>
	/// 角色状态机 的状态枚举
	/// </summary>
	public enum RoleActionState {

		/// <summary>
		/// None is 0. The following states take 1 and upward implicitly, so Dead is 10.
		/// </summary>
		None = 0,

		/// <summary>
		/// 进场
		/// </summary>
		Switchin,

		/// <summary>
		/// 退场
		/// </summary>
		Switchout,

		/// <summary>
		/// 待机
		/// </summary>
		Idle,

		/// <summary>
		/// 移动
		/// </summary>
		Run,

		/// <summary>
		/// 攻击
		/// </summary>
		Attack,

		/// <summary>
		/// 技能
		/// </summary>
		Skill,

		/// <summary>
		/// 受击
		/// </summary>
		Shouji,

		/// <summary>
		/// 防御
		/// </summary>
		Fangun,

		/// <summary>
		/// 气绝
		/// </summary>
		Qishen,

		Dead
	}

	/// <summary>
	/// 死亡状态枚举
	/// </summary>
	public enum RoleDeadState {
		/// <summary>
		///  活着
		/// </summary>
		None,

		/// <summary>
		/// 频死，召唤分身的机会
		/// </summary>
		Jiasi,
		
		/// <summary>
		/// 彻底死亡，游戏结束
		/// </summary>
		Dead,

		/// <summary>
		/// 灵魂阶段
		/// </summary>
		Ghost,
	}
}
