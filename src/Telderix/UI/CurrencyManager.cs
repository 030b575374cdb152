/*
 * Reports how much of each currency the player holds. The values are read from the
 * ConsumptionGoodsInfo held by the currency data center, which Init fetches once. Most currencies
 * map directly to a field of that record. Action and skill points are recomputed from a stored
 * value plus the time since their last calculation, using a configured period and a cap. The
 * matching NextTime methods pass the same inputs to TimeUtil to find when the next point arrives.
 */
namespace Telderix.UI
{
	using Telderix.Common;
	using Telderix.DataCenter;
	using net.telderix.common;
	using net.telderix.gecaoshoulie.mgameproto.herogrow;
	using net.telderix.utils;
	using UnityEngine;

	/// <summary>
	/// 货币管理器
	/// </summary>
	public class CurrencyManager : GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>
	{
		private CurrencyDataCenter dataCenter;

		public CurrencyManager()
		{
		}

		protected override void Init()
		{
			base.Init();
			// Must run before any getter, because every method dereferences dataCenter.
			dataCenter = GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetCurrencyDataCenter();
		}

		/// <summary>
		/// 获取货币数量
		/// </summary>
		/// <param name="currencyType"></param>
		/// <returns></returns>
		public long GetCurrencyValue(CurrencyType currencyType)
		{
			net.telderix.gecaoshoulie.mgameproto.herogrow.ConsumptionGoodsInfo consumptionGoodsInfo = this.dataCenter.GetConsumptionGoodsInfo();
			// Action point is exempt from the null check and goes straight to
			// GetLatestActionPoint. Every other type returns 0 and logs when the record is
			// missing.
			if (currencyType != CurrencyType.ActionPoint && consumptionGoodsInfo == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("GetCurrencyValue|currencyType：" + currencyType + "|数据为空");
				}

				return 0;
			}

			switch (currencyType)
			{
				case CurrencyType.Gold:
					return consumptionGoodsInfo.goldCount;

				case CurrencyType.Diamond:
					return consumptionGoodsInfo.diamondCount;

				case CurrencyType.ActionPoint:
					return GetLatestActionPoint();

				case CurrencyType.Arean:
					return consumptionGoodsInfo.arenaGoldCount;

				case CurrencyType.SoulPoint:
					return consumptionGoodsInfo.ghostPointCount;

				case CurrencyType.GuildOfferPoint:
					return consumptionGoodsInfo.legionContributionCount;

				case CurrencyType.SpecialPoint:
					return consumptionGoodsInfo.imbigbossGoldCount;

				case CurrencyType.GuildResource:
					return consumptionGoodsInfo.legionMoney;

				case CurrencyType.Experiences:
					return consumptionGoodsInfo.playerExpCount;

				case CurrencyType.StarcraftPoint:
					return consumptionGoodsInfo.rutilatedQuartz;

				case CurrencyType.ExpeditionPoint:
					return consumptionGoodsInfo.expeditionPoint;

				case CurrencyType.SkillPoint:
					return GetLatestSkillPoint();
			}

			// Types with no case here are looked up by id in the record's moneyItems list.
			return CurrencyUtil.GetConsumptionCount(consumptionGoodsInfo, currencyType);
		}

		/// <summary>
		/// 获取最新的体力
		/// </summary>
		/// <returns></returns>
		public long GetLatestActionPoint()
		{
			ConsumptionGoodsInfo consumptionGoodsInfo = this.dataCenter.GetConsumptionGoodsInfo();
			// Regenerates from the stored actionPoint and its last calculation time. The config
			// key "hp_count_cd_period" sets the period and defaults to 120000 when absent. The cap
			// is the action point maximum for the player's current level.
			return TimeUtil.GetPointCount(consumptionGoodsInfo.actionPoint, consumptionGoodsInfo.lastActionPointCalcTimeLong, CommonConfManager.getLong("hp_count_cd_period", 120000L), UserInfoUtil.GetActionPointMax(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel()), Telderix.Common.ServerTimeUtil.GetServerTimeZoneDesc());
		}

		public long GetLatestActionPointNextTime()
		{
			ConsumptionGoodsInfo consumptionGoodsInfo = this.dataCenter.GetConsumptionGoodsInfo();
			// Takes the same inputs as GetLatestActionPoint, so the two stay in step when either
			// one changes.
			return TimeUtil.GetNextPointTime(consumptionGoodsInfo.actionPoint, consumptionGoodsInfo.lastActionPointCalcTimeLong, CommonConfManager.getLong("hp_count_cd_period", 120000L), UserInfoUtil.GetActionPointMax(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel()), Telderix.Common.ServerTimeUtil.GetServerTimeZoneDesc());
		}

		/// <summary>
		/// 获取最新的技能点
		/// </summary>
		/// <returns></returns>
		public long GetLatestSkillPoint()
		{
			ConsumptionGoodsInfo consumptionGoodsInfo = this.dataCenter.GetConsumptionGoodsInfo();
			// Skill points use their own period key, default 120000, and a VIP-based upper limit
			// instead of a level-based one.
			return TimeUtil.GetPointCount(consumptionGoodsInfo.skillPoint, consumptionGoodsInfo.lastSkillPointCalcTimeLong, CommonConfManager.getLong("skill_point_cd_period", 120000L), VipUtil.GetSkillPointUpperLimit(), Telderix.Common.ServerTimeUtil.GetServerTimeZoneDesc());
		}

		public long GetLatestSkillPointNextTime()
		{
			ConsumptionGoodsInfo consumptionGoodsInfo = this.dataCenter.GetConsumptionGoodsInfo();
			// Must pass the same period and limit as GetLatestSkillPoint.
			return TimeUtil.GetNextPointTime(consumptionGoodsInfo.skillPoint, consumptionGoodsInfo.lastSkillPointCalcTimeLong, CommonConfManager.getLong("skill_point_cd_period", 120000L), VipUtil.GetSkillPointUpperLimit(), Telderix.Common.ServerTimeUtil.GetServerTimeZoneDesc());
		}

		public net.telderix.gecaoshoulie.mgameproto.herogrow.ConsumptionGoodsInfo GetConsumptionGoodsInfo()
		{
			return this.dataCenter.GetConsumptionGoodsInfo();
		}
	}
}
