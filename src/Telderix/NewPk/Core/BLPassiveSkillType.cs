using UnityEngine;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 被动技能类型枚举
	/// </summary>
	public enum BLPassiveSkillType
	{
		/// <summary>
		/// 属性修正
		/// </summary>
		PASSIVETYPE_SHUXING_XIUZHENG = 301,

		/// <summary>
		/// 属性光环
		/// </summary>
		PASSIVETYPE_SHUXING_GUANGHUAN = 302,

		/// <summary>
		/// 血量阈值属性修正
		/// </summary>
		PASSIVETYPE_HP_SHUXING_XIUZHENG = 303,

		/// <summary>
		/// 控制状态下，造成伤害加深
		/// </summary>
		PASSIVETYPE_KONGZHI_ZHUANGTAI_SHANGHAI_JIASHEN = 304,

		/// <summary>
		/// 能量回复光环
		/// </summary>
		PASSIVETYPE_HUILAN_GUANGHUAN = 305,

		/// <summary>
		/// 普攻吸血
		/// </summary>
		PASSIVETYPE_PUGONG_XUELAN = 306,

		/// <summary>
		/// 暴击后按伤害比例治疗自身
		/// </summary>
		PASSIVETYPE_BAOJI_ZHILIAO = 307,

		/// <summary>
		/// debuff影响攻击间隔
		/// </summary>
		PASSIVETYPE_DEBUFF_GONGJI_XIUZHENG = 308,

		/// <summary>
		/// 当对debuffer造成伤害时,不计算防御直接增加伤害
		/// </summary>
		PASSIVETYPE_DEBUFF_SHANGHAI_TISHENG = 309,

		/// <summary>
		/// 复活
		/// </summary>
		PASSIVETYPE_FU_HUO = 310,

		/// <summary>
		/// 击杀敌人司法治疗自己 
		/// </summary> 
		PASSIVETYPE_JISHA_DIREN_ZHILIAO_ZIJI = 311,

		/// <summary>
		/// 击杀敌人属性提升
		/// </summary>
		PASSIVETYPE_JISHA_DIREN_SHUXING_TISHENG = 312,

		/// <summary>
		/// 击飞状态下的伤害加深
		/// </summary>
		PASSIVETYPE_JIFEI_ZHUANGTAI_SHANGHAI_JIASHEN = 313,

		/// <summary>
		/// 战杀效果
		/// </summary>
		PASSIVETYPE_ZHAN_SHA = 314,

		/// <summary>
		/// 控制时属性增强
		/// </summary>
		PASSIVETYPE_KONGZHISHI_SHUXING_ZENGQIANG = 315,

		/// <summary>
		/// 对debuffer暴击后治疗
		/// </summary>
		PASSIVETYPE_DEBUFF_BAOJI_ZHILIAO = 316,

		/// <summary>
		/// 对特殊目标增加伤害
		/// </summary>
		PASSIVETYPE_TESHU_MUBIAO_SHANGHAI_JIASHEN = 317,

		/// <summary>
		/// DOT伤害增加
		/// </summary>
		PASSIVETYPE_DOT_SHANGHAI_ZENGJIA_GUANGHUAN = 318,

		/// <summary>
		/// 血线被动
		/// </summary>
		PASSIVETYPE_XUE_XUEXIAN = 319,

		/// <summary>
		/// 元素加成
		/// </summary>
		PASSIVETYPE_YUANSU_JIACHENG = 320,

		/// <summary>
		/// 回能光环
		/// </summary>
		PASSIVETYPE_HUILAN_GUANGHUAN_2 = 321,

		/// <summary>
		/// 回馈效果
		/// </summary>
		PASSIVETYPE_HUILAN_SHENGRAN_ZHINU = 322,

		/// <summary>
		/// 缺能返还
		/// </summary>
		PASSIVETYPE_HUILAN_NENGLIANG_QUEQU = 323,

		/// <summary>
		/// 回能加成
		/// </summary>
		PASSIVETYPE_HUILAN_NENGLIANG_JIACHENG = 324,

		/// <summary>
		/// 冷却缩减
		/// </summary>
		PASSIVETYPE_LENGQUE_SUOJIAN = 325,

		/// <summary>
		/// 反弹伤害
		/// </summary>
		PASSIVETYPE_FANTAN_SHANGHAI = 326,

		/// <summary>
		/// 对敌人光环
		/// </summary>
		PASSIVETYPE_DUIDI_GUANGHUAN = 327,

		/// <summary>
		/// 冷却光环
		/// </summary>
		PASSIVETYPE_LENGQUE_GUANGHUAN = 328,

		/// <summary>
		/// 反弹光环
		/// </summary>
		PASSIVETYPE_FANTAN_GUANGHUAN = 329,

		/// <summary>
		/// 技能攻击强化
		/// </summary>
		PASSIVETYPE_JINENG_JISHU_QIANGHUA = 330,

		/// <summary>
		/// 闪避强化
		/// </summary>
		PASSIVETYPE_SHANBI_QIANGHUA = 331,

		/// <summary>
		/// 增加初始能量
		/// </summary>
		PASSIVETYPE_ZENGJIA_CHUSHI_NENGLIANG = 332,

		/// <summary>
		/// 濒死唤人
		/// </summary>
		PASSIVETYPE_BINSI_HUANREN = 333,

		/// <summary>
		/// 同属性光环
		/// </summary>
		PASSIVETYPE_TONGSHUXING_ZENGQIANG = 334,

		/// <summary>
		/// 分身
		/// </summary>
		PASSIVETYPE_ZHAOHUAN_FENSHEN = 335,

		/// <summary>
		/// 召换
		/// </summary>
		PASSIVETYPE_RENMA_ZHAOHUAN = 336
	}
}
