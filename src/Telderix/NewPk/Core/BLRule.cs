
/*
 * Skill rule enums. SkillType numbers skill slots from 0. BLSkillActionStatusType names the action
 * states a role can be in, and BLSkillActionStatusIOType names the inputs and events that can move
 * a role between those states.
 */
namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 技能序号类型
	/// </summary>
	public enum SkillType {
		/// <summary>
		/// Implicit values run 0 to 5 in listed order; Pugong is also the default, so an unset
		/// SkillType reads as a normal attack.
		/// </summary>
		Pugong, // 普通攻击
		Dazhao, // 大招
		Beidong, // 被动
		Shanbi, // 闪避
		Jineng, // 技能
		Assistant, // 助手
	}

	/// <summary>
	/// 技能行为类型
	/// </summary>
	public enum BLSkillActionStatusType
	{
		/// <summary>
		/// Explicit values run 1 to 14, then two implicit members follow; 0 is not a member, so
		/// default(BLSkillActionStatusType) is unnamed.
		/// </summary>
		ACTIONSTATUS_KONGXIAN = 1,     // 空闲
		ACTIONSTATUS_YIDONG = 2,       // 移动
		ACTIONSTATUS_PUGONG = 3,       // 普攻
		ACTIONSTATUS_JINENG = 4,       // 技能
		ACTIONSTATUS_DAZHAO = 5,       // 大招
		ACTIONSTATUS_FANGUN = 6,       // 防滚
		ACTIONSTATUS_YINGZHI = 7,      // 硬直
		ACTIONSTATUS_JIFEI = 8,        // 击飞
		ACTIONSTATUS_JIDAO = 9,        // 击倒
		ACTIONSTATUS_JITUI = 10,       // 击退
		ACTIONSTATUS_QISHEN = 11,      // 气绝
		ACTIONSTATUS_SIWANG = 12,      // 死亡
		ACTIONSTATUS_QIERU = 13,       // 切入，进场
		ACTIONSTATUS_QIECHU = 14,       // 切出，出场
		/// <summary>
		/// Follows 14 without a value, so CHANGXIAKONGXIAN is 15 and CHANGXIADAZHAO is 16; a member
		/// inserted above them would renumber both.
		/// </summary>
		ACTIONSTATUS_CHANGXIAKONGXIAN,  // 常下空闲
		ACTIONSTATUS_CHANGXIADAZHAO,    // 常下大招
	}

	public enum BLSkillActionStatusIOType
	{
		/// <summary>
		/// IGNORE is -1 and the other members run 1 to 21, leaving 0 unused, so a zero read from
		/// data or from a default field matches no member.
		/// </summary>
		IOTYPE_IGNORE = -1,
		IOTYPE_CANT_SWITCH	                                =1	                                                , // 不可切换
		IOTYPE_NO_OP	                                    =2	                                                , // 无操作		空闲状态
		IOTYPE_STATUS_END	                                =3	                                                , // 状态结束时修改
		IOTYPE_OP_MOVE	                                    =4	                                                , // 操作移动	行为触发
		IOTYPE_USE_PUGONG	                                =5	                                                , // 使用普攻
		IOTYPE_USE_SKILL	                                =6	                                                , // 使用技能
		IOTYPE_USE_DAZHAO	                                =7	                                                , // 使用大招
		IOTYPE_USE_FANGUN	                                =8	                                                , // 使用防滚
		/// <summary>
		/// The _IN_HOUYAO members (9, 11, 12) and HUAN_REN_HOUYAO (19) are codes separate from
		/// OP_MOVE, USE_PUGONG, USE_SKILL and HUAN_REN. A check for the plain code does not match
		/// its HOUYAO counterpart.
		/// </summary>
		IOTYPE_OP_MOVE_IN_HOUYAO                         =9                                                      ,     // 操作移动
		IOTYPE_SHOUDAO_GONGJI	                            =10	                                                , // 受到攻击      行为响应
		IOTYPE_USE_PUGONG_IN_HOUYAO                      =11                                                     ,     // 使用普攻
		IOTYPE_USE_SKILL_IN_HOUYAO                       =12                                                     ,     // 使用技能
		/// <summary>
		/// Codes 13 to 16 are distinct from SHOUDAO_GONGJI (10), so code matching only on 10 does
		/// not see them.
		/// </summary>
		IOTYPE_SHOUDAO_GONGJI_TO_YINGZHI                 = 13                                                    ,   // 受到攻击导致硬直
		IOTYPE_SHOUDAO_GONGJI_TO_BEIJIFEI                = 14                                                    ,   // 受到攻击导致击飞
		IOTYPE_SHOUDAO_GONGJI_TO_BEIJIDAO                = 15                                                    ,   // 受到攻击导致击倒
		IOTYPE_SHOUDAO_GONGJI_TO_BEIJITUI                = 16                                                    ,   // 受到攻击导致击退
		IOTYPE_CHANGSHANG_QIECHU                         = 17                                                    ,
		IOTYPE_HUAN_REN                                  = 18                                                    , // 换人
		IOTYPE_HUAN_REN_HOUYAO                           = 19                                                    , // 换人
		IOTYPE_USE_CHANGXIADAZHAO                        = 20                                                    , // 常下大招技能
		IOTYPE_HP_TO_ZERO                                = 21                                                    , // Hp归空
	}
}
