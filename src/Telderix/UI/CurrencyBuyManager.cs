/*
 * Works out what buying more of a currency will cost and give, from how many times the player has
 * already bought it today. The per-day purchase records are read from GamePlayerInfoManager.
 * GetBuyInfo gets the bought count first and uses it to pick a price row in the shared
 * TvipCurrencybuyprice table. Action point, gold and skill point each read their own price and
 * amount columns from that same row. Energy cube and black crystal prices come from separate
 * public getters.
 */
namespace Telderix.UI
{
	using System;
	using System.Collections.Generic;
	using Telderix.Common;
	using Telderix.Net;
	using net.telderix.common;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
	using net.telderix.gecaoshoulie.mgameproto.herogrow;

	/// <summary>
	/// 货币购买管理器
	/// </summary>
	public class CurrencyBuyManager : GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>
	{
		/// <summary>
		/// Created once in Init.
		/// </summary>
		public CurrencyBuyNet net { get; private set; }

		protected override void Init()
		{
			this.net = new CurrencyBuyNet();
		}

		/// <summary>
		/// 是否领取了购买的货币
		/// </summary>
		/// <param name="count"></param>
		/// <returns></returns>
		public bool IsReceivedGift(CurrencyType type, int count)
		{
			// Each BuyMoneyTimes entry holds one currency's purchase count and the reward values
			// already claimed today.
			List<BuyMoneyTimes> allBuyMoneyTimesInfo = GamePlayerInfoManager.Instance.buyMoneyTimesDayInfo.buyMoneyTimesList;
			int index = allBuyMoneyTimesInfo.FindIndex(delegate (BuyMoneyTimes obj)
			{
				return obj.moneyType == (int)type;
			});
			if (index == -1)
			{
				// 未曾购买过
				return false;
			}

			BuyMoneyTimes buyMoneyTimes = allBuyMoneyTimesInfo[index];
			// The count is matched exactly against the stored pickUpedReward values, so an
			// unclaimed or unknown value gives false.
			bool isReceived = buyMoneyTimes.pickUpedReward.Exists(delegate (int obj)
			{
				return obj == count;
			});
			return isReceived;
		}

		/// <summary>
		/// 获取已购买次数
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public int GetBoughtCount(CurrencyType type)
		{
			List<BuyMoneyTimes> allBuyMoneyTimesInfo = GamePlayerInfoManager.Instance.buyMoneyTimesDayInfo.buyMoneyTimesList;
			int index = allBuyMoneyTimesInfo.FindIndex(delegate (BuyMoneyTimes obj)
			{
				return obj.moneyType == (int)type;
			});
			// No record for this currency means no purchases yet, so the price lookup starts from
			// the first tier.
			if (index == -1)
			{
				// 未曾购买过
				return 0;
			}

			BuyMoneyTimes buyMoneyTimes = allBuyMoneyTimesInfo[index];
			return buyMoneyTimes.buyTimes;
		}

		/// <summary>
		/// 获取货币购买信息
		/// </summary>
		/// <param name="type"></param>
		public CurrencyBuyInfo GetBuyInfo(CurrencyType type)
		{
			// A currency missing from the money table, or one with no case below, gets a default
			// struct: cost type and all counts are zero and rewards is null.
			if (CurrencyUtil.ExistsMoney((int)type) == false)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("type  ={0}  not be found", type);
				}

				return default(CurrencyBuyInfo);
			}

			// The bought count drives the tier. For example, 2 purchases selects the row for the
			// third purchase.
			int boughtCount = this.GetBoughtCount(type);
			CurrencyType costType;
			int costVal;
			int canGetVal;
			int maxCount;
			switch (type)
			{
				case CurrencyType.ActionPoint:
					this.GetActionPointInfo(boughtCount, out costType, out costVal, out canGetVal, out maxCount);
					break;

				case CurrencyType.Gold:
					this.GetGoldInfo(boughtCount, out costType, out costVal, out canGetVal, out maxCount);
					break;

				case CurrencyType.SkillPoint:
					this.GetSkillPointInfo(boughtCount, out costType, out costVal, out canGetVal, out maxCount);
					break;

				default:
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogErrorFormat("type  ={0}  not be found", type);
					}

					return default(CurrencyBuyInfo);
			}

			// Rewards come from the money table, not the price table. The stored values are not
			// checked against reward claims here.
			CurrencyBuyInfo info = new CurrencyBuyInfo()
			{
				cost = new KeyValuePair<CurrencyType, int>(costType, costVal),
				boughtTimes = boughtCount,
				maxBuyTimes = maxCount,
				canGetVal = canGetVal,
				rewards = CurrencyUtil.GetBuyRewardList((int)type),
			};
			return info;
		}

		/// <summary>
		/// Read-only snapshot built by GetBuyInfo. Changing it does not affect purchase state.
		/// </summary>
		public struct CurrencyBuyInfo
		{
			/// <summary>
			/// 消费
			/// </summary>
			public KeyValuePair<CurrencyType, int> cost;

			/// <summary>
			/// 最大可以购买次数
			/// </summary>
			public int maxBuyTimes;

			/// <summary>
			/// 已购买次数
			/// </summary>
			public int boughtTimes;

			/// <summary>
			/// 可以获得数量
			/// </summary>
			public int canGetVal;

			/// <summary>
			/// 购买次数累计下的奖励配置(购买次数，对应的奖励id)
			/// </summary>
			public KeyValuePair<int, int> [] rewards;
		}

		/// <summary>
		/// When no price row matches, cost and amount come back as None/0, but maxCount is still
		/// filled from the VIP limit.
		/// </summary>
		public void GetActionPointInfo(int boughtCount, out CurrencyType costType, out int costNum, out int canGetAp, out int maxCount)
		{
			TvipCurrencybuyprice4Proto config = GetCurrencyBuyConfig(boughtCount);
			if (config == null)
			{
				costType = CurrencyType.None;
				costNum = 0;
				canGetAp = 0;
			}
			else
			{
				costType = (CurrencyType)config.currencyType;
				costNum = config.tiliPrice;
				canGetAp = config.tiliNum;
			}

			// The VIP cap does not depend on the price row found.
			maxCount = VipManager.Instance.GetActionPointBuyMaxCount();
		}

		public void GetGoldInfo(int boughtCount, out CurrencyType costType, out int costNum, out int canGetNum, out int maxCount)
		{
			TvipCurrencybuyprice4Proto config = GetCurrencyBuyConfig(boughtCount);
			if (config == null)
			{
				costType = CurrencyType.None;
				costNum = 0;
				canGetNum = 0;
			}
			else
			{
				costType = (CurrencyType)config.currencyType;
				costNum = config.goldPrice;
				canGetNum = config.goldNum;
			}

			maxCount = VipManager.Instance.GetGoldBuyMaxCount();
		}

		public void GetSkillPointInfo(int boughtCount, out CurrencyType costType, out int costNum, out int canGetNum, out int maxCount)
		{
			TvipCurrencybuyprice4Proto config = GetCurrencyBuyConfig(boughtCount);
			if (config == null)
			{
				costType = CurrencyType.None;
				costNum = 0;
				canGetNum = 0;
			}
			else
			{
				costType = (CurrencyType)config.currencyType;
				costNum = config.skillPointPrice;
				canGetNum = config.skillPointNum;
			}

			maxCount = VipManager.Instance.GetSkillPointBuyMaxCount();
		}

		/// <summary>
		/// Gives only a price, with no amount or VIP cap.
		/// </summary>
		public void GetEnergyCubeBuyInfo(int boughtCount, out CurrencyType costType, out int costNum)
		{
			TvipCurrencybuyprice4Proto config = GetCurrencyBuyConfig(boughtCount);
			if (config == null)
			{
				costType = CurrencyType.None;
				costNum = 0;
			}
			else
			{
				costType = (CurrencyType)config.currencyType;
				costNum = config.energyPrice;
			}
		}

		/// <summary>
		/// Totals the amount and price of buying `times` black crystal purchases in a row. Each
		/// purchase uses the next row after the current tier. Once the rows run out, every further
		/// purchase repeats the last row. For example, with 3 rows, the current tier at index 1 and
		/// times = 4: rows 1 and 2 are added, then the last row is added twice more.
		/// </summary>
		public void GetBlackCrystalBuyInfo(int boughtCount, int times, out int buyNum, out int costNum)
		{
			TvipCurrencybuyprice4Proto config = GetCurrencyBuyConfig(boughtCount);
			if (config == null)
			{
				buyNum = 0;
				costNum = 0;
			}
			else
			{
				int buyTotalNum = 0;
				int costTotalNum = 0;

				List<TvipCurrencybuyprice4Proto> list = TvipCurrencybuyprice4ProtoArrayCsvHelper.GetList();
				// IndexOf relies on the row returned by GetCurrencyBuyConfig being the same object
				// held in this list.
				int configIndex = list.IndexOf(config);

				int i = 0;
				for (int index = configIndex; index < list.Count && i < times; index++, i++)
				{
					TvipCurrencybuyprice4Proto tmpConfig = list[index];

					buyTotalNum += tmpConfig.buyMorionNumber;
					costTotalNum += tmpConfig.morionBuyPrice;
				}

				// Pads any remaining purchases with the last row, so the price stops rising past
				// the end of the table. If times is zero or negative, both loops add nothing and
				// the totals are 0.
				config = list[list.Count - 1];
				for (; i < times; i++)
				{
					buyTotalNum += config.buyMorionNumber;
					costTotalNum += config.morionBuyPrice;
				}

				buyNum = buyTotalNum;
				costNum = costTotalNum;
			}
		}

		/// <summary>
		/// Scans from the end and returns the last row whose id is at most boughtCount + 1. With
		/// ids 1, 2, 3, a bought count of 1 gives row 2 and a bought count of 10 gives row 3.
		/// Returns null and logs only when every id is greater than boughtCount + 1.
		/// </summary>
		private TvipCurrencybuyprice4Proto GetCurrencyBuyConfig(int boughtCount)
		{
			List<TvipCurrencybuyprice4Proto> list = TvipCurrencybuyprice4ProtoArrayCsvHelper.GetList();
			for (int i = list.Count - 1; i >= 0; i--)
			{
				TvipCurrencybuyprice4Proto config = list[i];
				if ((boughtCount + 1) >= config.id)
				{
					return config;
				}
			}

			if (BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError(string.Format("TvipCurrencybuyprice表找不到:{0}", boughtCount));
			}

			return null;
		}
	}
}
