/*
 * Holds one integer localization key, 19001, that selects the expedition play-rules text.
 */
using UnityEngine;

namespace Telderix.UI
{
	public class ExpeditionLocale
	{
		/// <summary>
		/// NickName:<br/>1.天梯(江湖)挑战模式，无消耗次数模式<br/><br/>2.位于5人以上的玩家自动进入挑战，5人以下玩家会自动获得系统对手<br/><br/>3.排名越靠前，所获得的奖励越高<br/><br/>4.每次天梯对手替换3次，每天凌晨5点将会重置天梯挑战奖励<br/><br/>5.荣誉商店兑换款式货币为聚灵丹
		/// </summary>
		public const int expeditionPlayRules = 19001;
		
	}
}
