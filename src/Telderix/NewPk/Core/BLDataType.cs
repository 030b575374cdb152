using System;
using UnityEngine;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// Trigger is 0 and Timer is 1.
	/// </summary>
	public enum TraperType
	{
		Trigger,
		Timer,
	}

	/// <summary>
	/// 角色碰撞体类型
	/// </summary>
	public enum CollectionType
	{
		Body, // 角色身体
		Supply,// 补给类型
	}

	/// <summary>
	/// 目标选择条件类型
	/// </summary>
	public enum BLSkillTargetConditionType
	{
		/// <summary>
		/// 已经有Buff时起效
		/// </summary> 
		TARGETCONDITIONTYPE_HAVE_BUFF = 0,

		/// <summary>
		/// 没有该Buff时起效
		/// </summary>
		TARGETCONDITIONTYPE_HAVENT_BUFF = 1
	}

	/// <summary>
	/// 技能效果类型
	/// </summary>
	public enum BLSkillEffectType
	{
		/// <summary>
		/// 加伤
		/// </summary>
		EFFECTTYPE_SHANG_HAI = 1,

		/// <summary>
		/// 立即修正
		/// </summary>
		EFFECTTYPE_SHUXING_SHUNSHI_XIUZHENG = 2,

		/// <summary>
		/// 添加Buff
		/// </summary>
		EFFECTTYPE_TIANJIA_BUFF = 3,

		/// <summary>
		/// 删除Buff
		/// </summary>
		EFFECTTYPE_SHANCHU_BUFF = 4,

		/// <summary>
		/// 治疗
		/// </summary>
		EFFECTTYPE_ZHILIAO = 5,
	}

	/// <summary>
	/// 目标选择类型
	/// </summary>
	public enum BLSkillTargetSelectType
	{
		/// <summary>
		/// 全场所有角色
		/// </summary>
		SELECTTYPE_ALL_ROLES = 1,

		/// <summary>
		/// 对方当前场上的所有角色
		/// </summary>
		SELECTTYPE_OTHER_SIDE_PRESENTED_ROLES = 2,

		/// <summary>
		/// 自己当前场上的所有角色（除了施法者）
		/// </summary>
		SELECTTYPE_SELF_PRESENTED_ROLES = 3,

		/// <summary>
		/// 自己当前场上的所有角色（包括施法者）
		/// </summary>
		SELECTTYPE_SELF_ALL_ROLES = 4,

		/// <summary>
		/// 己方队伍现在场上出现的懦弱（除了施法者）
		/// </summary>
		SELECTTYPE_OUR_TEAM_PRESENTED_ROLES = 5,

		/// <summary>
		/// 己方队伍全部的懦弱（包括施法者）
		/// </summary>
		SELECTTYPE_OUR_TEAM_ALL_ROLES = 6,
	}

	/// <summary>
	/// 角色类型
	/// </summary>
	public enum RoleType
	{
		/// <summary>
		/// 机甲
		/// </summary>
		Mecha,

		/// <summary>
		/// 小怪
		/// </summary>
		Monster,

		/// <summary>
		/// 精英
		/// </summary>
		BigMonster,

		/// <summary>
		/// 中Boss
		/// </summary>
		SmallBoss,

		/// <summary>
		/// 大Boss
		/// </summary>
		BOSS,

		/// <summary>
		/// 人质
		/// </summary>
		Hostage,

		/// <summary>
		/// 分身
		/// </summary>
		Fenshen,

		/// <summary>
		/// 晶石
		/// </summary>
		Crystal,

		/// <summary>
		/// 能量柱
		/// </summary>
		EnergyColumn,

		/// <summary>
		/// 球形Buff物  
		/// </summary>
		BuffBall,

		/// <summary>
		/// 打野怪摆放的代理体
		/// </summary>
		Agent,

		/// <summary>
		/// 能量柱
		/// </summary>
		Bettery,

		/// <summary>
		/// 机甲专属宠物
		/// </summary>
		Assistant,

		/// <summary>
		/// 大怪物专属宠物
		/// </summary>
		Pet,

		/// <summary>
		/// General, Giant and Master are named beside the monster and boss types in the target
		/// lists of some passive skills; no role class returns them.
		/// </summary>
		General,
		Giant,
		Master,
	}

	/// <summary>
	/// 角色阵营
	/// </summary>
	public enum RoleCollectionType
	{

		/// <summary>
		/// 阵营1，占尼奥(玩家)
		/// </summary>
		Camp01 = 1,

		/// <summary>
		/// 阵营2，Boss
		/// </summary>
		Camp02 = 2,

		/// <summary>
		/// 阵营3，哥谭(玩家)
		/// </summary>
		Camp03 = 3,

		/// <summary>
		/// 阵营4，沙兹，AI
		/// </summary>
		Camp04 = 4,

		/// <summary>
		/// 阵营5
		/// </summary>
		Camp05 = 5,

		/// <summary>
		/// 静态怪
		/// </summary>
		Static = 6,

		/// <summary>
		/// 中立怪
		/// </summary>
		Neutral = 7
	}

	/// <summary>
	/// 场景状态
	/// </summary>
	public enum BLSceneState
	{
		/// <summary>
		/// 初始化数据
		/// </summary>
		PkInitData = 0,

		/// <summary>
		/// 初始化成功
		/// </summary>
		PkInitDataDone,

		/// <summary>
		/// 开场Dialog 
		/// </summary>
		PkDialog,

		/// <summary>
		/// 相机特写 
		/// </summary>
		PkHeroCameraTime,

		/// <summary>
		/// 倒计时3，2，1
		/// </summary>
		PkCountDown,

		/// <summary>
		/// 战斗......
		/// </summary>
		PkFighting,

		/// <summary>
		/// BOSS出场特效[可选]
		/// </summary>
		PkBossCameraTime,

		/// <summary>
		/// 暂停
		/// </summary>
		PkStop,

		/// <summary>
		/// 结算面板  
		/// </summary>
		PkShowResult,

		/// <summary>
		/// 结束关卡
		/// </summary>
		PkCompleted,
	}

	/// <summary>
	/// 飘血类型
	/// </summary>
	public enum BloodType
	{
		/// <summary>
		/// Numbering starts at 1. Each value pairs the attacker and defender kinds with a normal or
		/// critical hit.
		/// </summary>
		Hero2MonsterCommonInjury = 1,
		Hero2MonsterCriticalDamage = 2,
		Hero2BossCommonInjury = 3,
		Hero2BossCriticalDamage = 4,
		Boss2MechaCommonInjury = 5,
		Boss2MechaCriticalDamage = 6,
		Monster2MechaCommonInjury = 7,
		Monster2MechaCriticalDamage = 8,
		RoleBloodAdding = 9,
		RoleEnergyAdding = 10,
		MyPet = 11,
	}

	/// <summary>
	/// 补给瓶类型
	/// </summary>
	public enum BottleType
	{
		/// <summary>
		/// Values run from 0 to 4 without gaps.
		/// </summary>
		Hp = 0,
		Mp = 1,
		Energy = 2,
		EnergyPack = 3,
		Buff = 4,
	}

	/// <summary>
	/// 碰撞层
	/// </summary>
	[Flags]
	public enum CollisionLayer
	{
		Default = 0,
		/// <summary>
		/// Ignore is bit 1. The value 1, bit 0, is not used by any member.
		/// </summary>
		Ignore = 2,
		BlueRole = 4,
		RedRole = 8,
		SpecialRole = 16,
		/// <summary>
		/// -1 sets every bit, so it matches every layer in an AND test.
		/// </summary>
		Everything = -1,
		/// <summary>
		/// Every layer bit in use; AllCamp is the two camp layers (Mover.Move takes them out of
		/// All so that a move ignores roles).
		/// </summary>
		All = Ignore | BlueRole | RedRole | SpecialRole,
		AllCamp = BlueRole | RedRole,
	}

	/// <summary>
	/// 伤害范围类型
	/// </summary>
	public enum DamageAreaType
	{
		/// <summary>
		/// Numbering starts at 1, so 0 matches no area type.
		/// </summary>
		Sender = 1,
		Nearest = 2,
		All = 3,
		Random = 4,
		Advanced = 5,
		Dash = 6,
	}

	/// <summary>
	/// Tabless is 0; First, Second and Third are 2, 3 and 4.
	/// </summary>
	public enum EdgeTag
	{
		Tabless = 0,
		Bridge = 1,
		First = 2,
		Second = 3,
		Third = 4,
	}

	/// <summary>
	/// Stage edges are even numbers and the links between stages are odd numbers. All is 5.
	/// </summary>
	public enum EdgeType
	{
		Stage01Edge = 0,
		Stage01ToStage02 = 1,
		Stage02Edge = 2,
		Stage02ToStage03 = 3,
		Stage03Edge = 4,
		All = 5,
	}

	/// <summary>
	/// 人质状态
	/// </summary>
	public enum HostageState
	{
		/// <summary>
		/// The values follow the rescue order: Caged 0, then Freedom 1, then Escaped 2.
		/// </summary>
		Caged = 0,
		Freedom = 1,
		Escaped = 2,
	}

	public enum RCType
	{
		Batch = 0,
		Switchable = 1,
		Random = 2,
		Single = 3,
	}

	/// <summary>
	/// Each key selects a random source. Two members share the value 1, so they are the same key.
	/// </summary>
	public enum RandomKey
	{
		Common = 0,
		Sound = 1,
		PayerAI = 1,
		NpcAI = 2,
		Skilled = 3,
		Damage = 4,
		EnergyBottle = 5,
		EnergyRec = 6,
		GaitanBigSkill = 7,
		SwitchRole = 8,
		BossBottle = 9,
		MonsterCall = 10,
		SpeedDownOrUp = 11,
		Fear = 12,
		Trap = 13,
	}

	/// <summary>
	/// 角色组激活方式
	/// </summary>
	public enum RoleCollectionActiveType
	{
		/// <summary>
		/// Values below 0 mark activation by code or at the start of the fight. Values of 1 and
		/// above are set off by events.
		/// </summary>
		ControlByCode = -2,
		OnPKStart = -1,
		OnPKReady = 0,
		AfterSpecifiedPlayerDead = 1,
		AfterSpecifiedPlayerAppear = 2,
		AfterSpecifiedPlayerLeftSpecifiedRoleCount = 3,
		AfterSpecifiedSceneTriggerWasTried = 4,
		AfterHostageRescued = 5,
		WhenHostagePassby = 6,
		BossCall = 7,
	}

	/// <summary>
	/// 角色组状态
	/// </summary>
	public enum RoleCollectionState
	{
		Inactive = 0,
		Actived = 1,
		Dead = 2,
		Disabled = 3,
	}

	/// <summary>
	/// 角色状态
	/// </summary>
	public enum RoleState
	{
		/// <summary>
		/// The first four values are the same as in RoleCollectionState. Hidden, 4, exists only for
		/// roles.
		/// </summary>
		Inactive = 0,
		Actived = 1,
		Dead = 2,
		Disabled = 3,
		Hidden = 4,
	}

	/// <summary>
	/// 陷阱类型
	/// </summary>
	public enum SingleTrapType
	{
		Yuandi = 0,
		Zhuizong = 1,
		Heishui = 2,
		Huoqiang = 3,
		Longjuanfeng = 4,
		Zidanfasheqi = 5,
		Dianwang = 6,
	}

	/// <summary>
	/// 技能消耗类型
	/// </summary>
	public enum SkillCostType
	{
		/// <summary>
		/// None is 0, so a default cost type means no cost.
		/// </summary>
		None = 0,
		Energy = 1,
		Props = 2,
		ComboPoint = 3,
	}
}
