/*
 * Holds the string keys for reward events: sign-in info and sign actions, sign chests,
 * reward-system and fight-value changes, energy-cube purchases, and retrieved or find-back
 * rewards. The class has no methods and only supplies these names.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.currency;
using net.telderix.gecaoshoulie.mgameproto.game;
using net.telderix.gecaoshoulie.mgameproto.sign;
using net.telderix.gecaoshoulie.mgameproto.powerreward;
using net.telderix.gecaoshoulie.mgameproto.sys;
using net.telderix.gecaoshoulie.mgameproto.energtube;
using UnityEngine;
using GecaoUtil;
using btdf.router;
using Telderix.GameData;

namespace Telderix.UI
{
	/// <summary>
	/// 领奖统一入口
	/// </summary>
	public class RewardEvent : MonoBehaviour
	{
		/// <summary>
		/// Fields declared static string, like this one, are read at run time and could be
		/// reassigned. The const fields are fixed values compiled into every place that uses them.
		/// </summary>
		public static string OnReceivedRewardSystem = "OnReceivedRewardSystem";
		/// <summary>
		/// 获得月签到信息列表
		/// </summary>
		public const string OnGetMonthSignInfos = "OnGetMonthSignInfos";
		/// <summary>
		/// 获得月签到信息事件
		/// </summary>
		public static string OnMonthSignInfoChanged = "OnMonthSignInfoChanged";
		/// <summary>
		/// The stored value is OnOpenSignChestCallback, not the field's own name. Any code matching
		/// by string must use this field or that exact text.
		/// </summary>
		public const string OnOpenSignChestSuc = "OnOpenSignChestCallback";
		/// <summary>
		/// The value here also differs from the field name: it is OnMothSignCallback.
		/// </summary>
		public const string OnMothSignSuc = "OnMothSignCallback";
		public const string OnMothFetchUpSignSuc = "OnMothFetchUpSignSuc";
		/// <summary>
		/// 战力奖励
		/// </summary>
		public static string OnRewardSystemInfoChanged = "OnRewardSystemInfoChanged";
        public static string OnFightValueRewardChanged = "OnFightValueRewardChanged";

        /// <summary>
        /// 购买能量块成功事件
        /// </summary>
        public static string OnBuyEnergyCubeSuccess = "OnBuyEnergyCubeSuccess";

        /// <summary>
        /// 领取离线资源成功事件
        /// </summary>
        public static string OnReceivedRetrievedRewards = "OnReceivedRetrievedRewards";

        /// <summary>
        /// 收到战力奖励信息数据
        /// </summary>
        public static string OnReceivedFightPowerRewardInfos = "OnReceivedFightPowerRewardInfos";

        /// <summary>
        /// 领取找回奖励事件
        /// </summary>
        public static string OnFetchFindBackRewardChanged = "OnFetchFindBackRewardChanged";
	}
}
