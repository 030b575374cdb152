/*
 * Looks up currency details from the money table by currency id. Missing rows give fallback
 * values: an empty string for text, -1 for GetMoneyId and 0 for GetQuality. The class also pairs
 * each currency's purchase-reward thresholds with reward ids, and finds currency counts stored in
 * the consumption record's generic money list. GetMoneyDescribe and GetJumpDestination are
 * extension methods on int.
 */
namespace Telderix.UI
{
	using Telderix.Common;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
	using net.telderix.gecaoshoulie.mgameproto.herogrow;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// 货币工具类
	/// </summary>
	public static class CurrencyUtil
	{
		/// <summary>
		/// 通过id获取配置表
		/// </summary>
		/// <returns>The currency config.</returns>
		/// <param name="currencyId">Currency identifier.</param>
		private static TcommMoneyenumeration4Proto GetCurrencyConfig(int currencyId)
		{
			// Every public lookup here goes through this one call, so the null fallbacks below all
			// depend on GetById returning null for unknown ids.
			return TcommMoneyenumeration4ProtoArrayCsvHelper.GetById(currencyId);
		}

		public static string GetMoneyName(CurrencyType type)
		{
			return GetMoneyName((int)type);
		}

		public static string GetMoneyName(int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				return string.Empty;
			}
			else
			{
				return config.moneyName;
			}
		}

		public static int GetMoneyId(int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				// -1 lets callers tell a missing row apart from a valid id.
				return -1;
			}
			else
			{
				return config.moneyId;
			}
		}

		/// <summary>
		/// Ids come back in table order, including any duplicate ids.
		/// </summary>
		public static List<int> GetMoneyIdsList()
		{
			List<int> ids = new List<int>();
			var list = TcommMoneyenumeration4ProtoArrayCsvHelper.GetList();
			for (int i = 0; i < list.Count; i++)
			{
				ids.Add(list[i].moneyId);
			}

			return ids;
		}

		public static string GetMoneyDesc(int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				return string.Empty;
			}
			else
			{
				return config.moneyDesc;
			}
		}

		public static string GetMoneyIcon(int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				return string.Empty;
			}
			else
			{
				return config.moneyIcon;
			}
		}

		public static string GetMoneyIconEffectInfo(int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				return string.Empty;
			}
			else
			{
				return config.moneyEffect;
			}
		}

		public static string GetMoneyIconQualityBgInfo(int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				return string.Empty;
			}
			else
			{
				return config.moneyQuality;
			}
		}

		public static int GetQuality(int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				return 0;
			}
			else
			{
				return config.quality;
			}
		}

		/// <summary>
		/// Extension method, callable as id.GetMoneyDescribe().
		/// </summary>
		public static string GetMoneyDescribe(this int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				return string.Empty;
			}
			else
			{
				return config.moneyDescribe;
			}
		}

		public static string GetJumpDestination(this int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config == null)
			{
				return string.Empty;
			}
			else
			{
				return config.jumpDestination;
			}
		}

		/// <summary>
		/// GetBuyInfo relies on this before choosing a price path.
		/// </summary>
		public static bool ExistsMoney(int currencyId)
		{
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);
			return config != null;
		}

		/// <summary>
		/// 获取购买奖励列表
		/// </summary>
		/// <returns></returns>
		public static KeyValuePair<int, int>[] GetBuyRewardList(int currencyId)
		{
			// An unknown currency gives an empty array, not null.
			List<KeyValuePair<int, int>> rewards = new List<KeyValuePair<int, int>>();
			TcommMoneyenumeration4Proto config = GetCurrencyConfig(currencyId);

			if (config != null)
			{
				// Pairs entries by index, so rewardId must have at least as many items as
				// buyNumReward.
				for (int i = 0; i < config.buyNumReward.Count; i++)
				{
					rewards.Add(new KeyValuePair<int, int>(config.buyNumReward[i], config.rewardId[i]));
				}
			}

			return rewards.ToArray();
		}

		public static long GetConsumptionCount(ConsumptionGoodsInfo consumptionGoodsInfo, CurrencyType currencyType)
		{
			// Returns the first matching entry's count. If the list has no entry for the type, the
			// result is 0, the same as a zero balance.
			for (int i = 0; i < consumptionGoodsInfo.moneyItems.Count; i++)
			{
				MoneyInfo item = consumptionGoodsInfo.moneyItems[i];
				if (item.moneyType == (int)currencyType)
				{
					return item.moneyCount;
				}
			}

			return 0;
		}
	}
}
