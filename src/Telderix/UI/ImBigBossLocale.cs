/*
 * Holds one integer localization key, 14383, for the big-boss rules text; as a const, it is copied
 * into the code that uses it when that code is compiled.
 */
using UnityEngine;

namespace Telderix.UI
{
	public class ImBigBossLocale
	{
		/// <summary>
		/// NickName:<br/>1.黑龙宗Boss,通过集体力量进行挑战的Boss，击破Boss本体，每天可参与攻打1次寻访到的Boss<br/><br/>2.参与活动的每名神侠都可根据伤害获得活动积分排行，伤害越高排名较高<br/><br/>3.胜利后,根据总体伤害值,全部玩家能获得相应的丰富奖励,并邮件通知<br/><br/>4.当掌门使用选中卡牌(包括上阵)participate参与boss战这时PVE星图该卡牌灰掉,3<= PVE关卡 <=5<br/><br/>5.奖励规则: 盟主会发第一名奖励，其他盟众发第二名奖励。第一名奖励比如： 格子衣*1 第二名奖励:聚灵丹*1
		/// </summary>
		public const int imBigBossPlayRules = 14383;
		
	}
}
