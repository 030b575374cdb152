using UnityEngine;

namespace Telderix.UI
{
	/// <summary>
	/// Keys for stage, sweep and garrison text. Numbering is not contiguous: 10001 to 10044 sit
	/// beside 10319 and 10353 to 10379, so a new key can't be taken from the last entry. Entries
	/// whose text has {0} are format templates and need one argument. Several distinct keys share
	/// the same text, such as 10016, 10023 and 10025. Keep them separate so each screen can be
	/// reworded on its own.
	/// </summary>
	public class PVELocale
	{
		/// <summary>
		/// NickName:今日重置消灭敌方总数可挑战次数:{0}
		/// </summary>
		public const int pVEPveChallengeCount = 10319;
		
		/// <summary>
		/// NickName:您目前已经是1区第1关，无法查看上一关
		/// </summary>
		public const int pVEFirstPageTip = 10001;
		
		/// <summary>
		/// NickName:您目前已经是1区最大区第12关，无法查看下一关
		/// </summary>
		public const int pVELastPageTip = 10002;
		
		/// <summary>
		/// NickName:通关条件
		/// </summary>
		public const int pVEPassCondition = 10003;
		
		/// <summary>
		/// NickName:掉落可能
		/// </summary>
		public const int pVEDroppedPossibleItem = 10004;
		
		/// <summary>
		/// NickName:推荐战力
		/// </summary>
		public const int pVERecommendFightForce = 10005;
		
		/// <summary>
		/// NickName:当前战力
		/// </summary>
		public const int pVECurrentFightForce = 10006;
		
		/// <summary>
		/// NickName:普通
		/// </summary>
		public const int pVECommon = 10007;
		
		/// <summary>
		/// NickName:精英
		/// </summary>
		public const int pVEElite = 10008;
		
		/// <summary>
		/// NickName:扫荡
		/// </summary>
		public const int pVESweep = 10009;
		
		/// <summary>
		/// NickName:挑战
		/// </summary>
		public const int pVEChallenge = 10010;
		
		/// <summary>
		/// NickName:驻防
		/// </summary>
		public const int pVEStation = 10011;
		
		/// <summary>
		/// NickName:驻防列表
		/// </summary>
		public const int pVEStationList = 10012;
		
		/// <summary>
		/// NickName:暂无天梯驻防中
		/// </summary>
		public const int pVEStationed = 10013;
		
		/// <summary>
		/// NickName:执行本次操作会返还全部材料
		/// </summary>
		public const int pVEAlertOfRepatriation = 10014;
		
		/// <summary>
		/// NickName:驻防等级
		/// </summary>
		public const int pVEStationLevel = 10015;
		
		/// <summary>
		/// NickName:驻防时间
		/// </summary>
		public const int pVEStationTime = 10016;
		
		/// <summary>
		/// NickName:剩余格子
		/// </summary>
		public const int pVEStationMechas = 10017;
		
		/// <summary>
		/// NickName:操作
		/// </summary>
		public const int pVEOperation = 10018;
		
		/// <summary>
		/// NickName:前往
		/// </summary>
		public const int pVEGoto = 10019;
		
		/// <summary>
		/// NickName:遣返
		/// </summary>
		public const int pVERepatriation = 10020;
		
		/// <summary>
		/// NickName:启动基础加成
		/// </summary>
		public const int pVELabelOfStationMechaStartupBonus = 10021;
		
		
		/// <summary>
		/// NickName:工作基础加成
		/// </summary>
		public const int pVELabelOfStationMechaWorkingBonus = 10022;
		
		/// <summary>
		/// NickName:驻防时间
		/// </summary>
		public const int pVELabelOfChoiceStationTime = 10023;
		
		/// <summary>
		/// NickName:驻防战力需求
		/// </summary>
		public const int pVELabelOfRequiredStationFightForce = 10024;
		
		/// <summary>
		/// NickName:驻防时间
		/// </summary>
		public const int pVELabelOfStationTime = 10025;
		
		/// <summary>
		/// NickName:驻防奖励
		/// </summary>
		public const int pVELabelOfStationReward = 10026;
		
		/// <summary>
		/// NickName:领取奖励
		/// </summary>
		public const int pVEDrawReard = 10027;
		
		/// <summary>
		/// NickName:已经通关当前关卡<菜单本图格子数>个关卡
		/// </summary>
		public const int pVEPassedDungeonOfLevel = 10353;
		
		/// <summary>
		/// NickName:通关该关卡所有格子没有格子死亡
		/// </summary>
		public const int pVENoDeadMecha = 10354;
		
		/// <summary>
		/// NickName:通关此关卡
		/// </summary>
		public const int pVEPassedLevel = 10355;
		
		/// <summary>
		/// 10358 to 10360 have no text noted here. 10356 and 10357 are not declared in this class.
		/// </summary>
		public const int pVEConsumptionCount = 10358;
		
		public const int pVEUnsatisfiedGoal = 10359;
		
		public const int pVESatisfiedGoal = 10360;
		
		/// <summary>
		/// NickName:消耗<c>{0}</c>体力可重置此关次数
		/// </summary>
		public const int pVESetEnergyCount = 10028;
		
		/// <summary>
		/// NickName:全选
		/// </summary>
		public const int pVESelectAll = 10029;
		
		/// <summary>
		/// NickName:预期可获得
		/// </summary>
		public const int pVEExpectGet = 10030;
		
		/// <summary>
		/// NickName:升级需：
		/// </summary>
		public const int pVEUpgradeNeed = 10031;
		
		/// <summary>
		/// NickName:开始扫荡
		/// </summary>
		public const int pVEStartSweep = 10032;
		
		/// <summary>
		/// NickName:扫荡奖励
		/// </summary>
		public const int pVESweepBonusTemplate = 10033;
		
		/// <summary>
		/// NickName:战力
		/// </summary>
		public const int pVEGradeTemplate = 10034;
		
		/// <summary>
		/// NickName:经验
		/// </summary>
		public const int pVEExpTemplate = 10035;
		
		/// <summary>
		/// NickName:金币
		/// </summary>
		public const int pVEGoldTemplate = 10036;
		
		/// <summary>
		/// NickName:确定
		/// </summary>
		public const int pVEOk = 10037;
		
		/// <summary>
		/// NickName:继续扫荡
		/// </summary>
		public const int pVEContinueSweep = 10038;
		
		/// <summary>
		/// NickName:扫荡共<c>{0}</c>次
		/// </summary>
		public const int pVESweepCountTemplate = 10039;
		
		/// <summary>
		/// NickName:不能进行评价
		/// </summary>
		public const int pVENoStarEvaluation = 10040;
		
		/// <summary>
		/// NickName:提升vip等级可获得更多的重置次数
		/// </summary>
		public const int pVEUpgradeVIPLevel = 10041;
		
		/// <summary>
		/// NickName:已经达到今日重置次数上线
		/// </summary>
		public const int pVEAlertLackOfLevelResetCount = 10042;
		
		/// <summary>
		/// NickName:消耗<c>{0}</c>钻可获得一次挑战机会
		/// </summary>
		public const int pVELablelOfSpendDiamondToReset = 10043;
		
		/// <summary>
		/// NickName:已经达到今日重置次数上线
		/// </summary>
		public const int pVEAlertExhaustionOfChallengeCount = 10044;
		
		/// <summary>
		/// NickName:挑战目标:<c>{0}</c>
		/// </summary>
		public const int pVENumberTemplate = 10361;
		
		/// <summary>
		/// NickName:需要消费能量:<c>{0}</c>
		/// </summary>
		public const int pVEConsumeEnergyTemplate = 10362;
		
		/// <summary>
		/// NickName:返回
		/// </summary>
		public const int pVEBack = 10363;
		
		/// <summary>
		/// NickName:剩余总<c>{0}</c>次
		/// </summary>
		public const int pVERestSweepCountTemplate = 10364;
		
		/// <summary>
		/// NickName:无限
		/// </summary>
		public const int pVEUnlimited = 10379;
		
	}
}
