/*
 * Keeps client-side state for the recruit and forge lotteries and passes requests and responses
 * between LotteryNet and UI listeners through string-named CaltariaUnityEventManager events.
 * ResponseLotteryInfoList loads the full recruit and forge lists and the ids whose discount has
 * been used. Each later draw or forge response swaps in the one updated entry and sends
 * OnGetLotteryInitResult. It then sends either a typed result event, with rewards converted by
 * PackageManager, or a failure event. Every recruit request first clears
 * lastActiveMechasBeforeLottery, so the mecha-activation listener registered in Init only collects
 * notices that arrive after the latest draw request. GetForgeConfig and GetCountdown build display
 * data from config tables and server time.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using net.telderix.Scripts.UI.Mall;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Telderix.DataCenter;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using net.telderix.utils;

namespace Telderix.UI{
    /// <summary>
    /// Runs as a global singleton whose setup happens in Init, not in the empty constructor, so the
    /// request methods rely on Init having created net first.
    /// </summary>
    public class LotteryManager : GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>
    {
        /// <summary>
        /// Stays null until the first ResponseLotteryInfoList, so GetRecruitState answers null for
        /// every id before that.
        /// </summary>
        private List<RecruitInfo> recruits = null;
        /// <summary>
        /// Recruit ids whose discount has been used; UpdateRecruitDiscounts only adds to it, and
        /// ResponseLotteryInfoList replaces it wholesale.
        /// </summary>
        private List<int> discountRecruitIds = new List<int>();

        private List<MakeEquipmentInfo> makeEquipments = new List<MakeEquipmentInfo>();
        /// <summary>
        /// Forge counterpart of discountRecruitIds, fed by UpdateMakeEquipmentDiscounts and
        /// replaced by ResponseLotteryInfoList.
        /// </summary>
        private List<int> discountForgeIds = new List<int>();

		/// <summary>
		/// Mecha ids recorded by OnLotteryMechaActive since the last recruit request; it is public
		/// so result views can read it, and it can hold the same id twice if it is notified twice.
		/// </summary>
		public List<int> lastActiveMechasBeforeLottery = new List<int>();

        private LotteryNet net;

		public LotteryManager ()
		{
		}

		protected override void Init(){
			this.net = new LotteryNet ();
            // The listener stays registered for the singleton's lifetime, because nothing in this
            // class removes it.
            CaltariaUnityEventManager.AddListener<DataNotifyMechaActivateChanged>("OnDataNotifyMechaActivateChanged", OnLotteryMechaActive);
		}

		/// <summary>
		/// Raises the lottery mecha active event.
        /// 除了替换掉原先的模块的结果以外，还有额外的消息做记录，供显示cell用
		/// </summary>
        /// <param name="notify">Notify.</param>
        private void OnLotteryMechaActive(DataNotifyMechaActivateChanged notify)
        {
            // Only notices with isNewlyActivate zero or below are recorded; a positive value is
            // ignored.
            if (notify.isNewlyActivate <= 0)
            {
                //发现是抽卡获得的，记录下来
                lastActiveMechasBeforeLottery.Add(notify.mechaInfo.mechaId);
            }   
        }

        public void ClearMechaActiveRecord()
        {
            lastActiveMechasBeforeLottery.Clear();
        }

        /// <summary>
        /// 拿抽奖状态
        /// </summary>
        /// <returns>The request state.</returns>
        /// <param name="id">Identifier.</param>
        public RecruitInfo GetRecruitState(int id)
        {
            // Guards the state before loading, when recruits is still null; Find then returns the
            // first entry with the id, or null.
            if (recruits == null) return null;
			return recruits.Find (r => r.recruitId == id);
        }
            
		public bool IsRecruitDiscountUse(int id){
			return discountRecruitIds.Contains (id);
		}

        /// <summary>
        /// 拿锻造状态
        /// </summary>
        /// <returns>The forge state.</returns>
        public MakeEquipmentInfo GetForgeState(int id)
        {
			// makeEquipments starts as an empty list, so before the list response this returns
			// null rather than failing.
			return makeEquipments.Find (e=> e.makeEquipmentInfoId == id);
        }

		public bool IsForgeDiscountUse(int id){
			return discountForgeIds.Contains (id);
		}

		public LotteryFrogeConfig GetForgeConfig(int id){
			// Neither lookup is null-checked, so id must exist in the make-equipment table and its
			// returnId must exist in the backpack item table.
			TlotteryMakeequipment4Proto itemConfig = TlotteryMakeequipment4ProtoArrayCsvHelper.GetById (id);
			TbackpackItem4Proto returnConfig = TbackpackItem4ProtoArrayCsvHelper.GetById (itemConfig.returnId);
			LotteryFrogeConfig config = new LotteryFrogeConfig () {
				itemId = id,
				expendMoneyNum1 = itemConfig.expendMoneyNum1,
                expendMoneyType = itemConfig.expendMoneyType,
                makeTime = itemConfig.makeTime,
                cd = itemConfig.cd,
                returnId = itemConfig.returnId,
                bonusIcon = returnConfig.itemIcon,
                quality=returnConfig.quality,
                firstPrice = itemConfig.firstPrice,
                replaceItemId = itemConfig.itemId,
                replaceItemNum = itemConfig.itemNum
			};
            // Wraps the returned item's name in a rich-text color tag taken from its quality, so
            // the UI shows the name in the quality color.
            config.bonusName = string.Format("<color={0}>{1}</color>",UIMappings.QualityToHexColor((PropQuality)config.quality), returnConfig.itemName);
			return config;
        }

        /// <summary>
        /// Replaces the first entry with a matching recruitId in place. If none matches, the list
        /// is left as it was, but OnGetLotteryInitResult is still sent so views refresh.
        /// </summary>
        private void UpdateRecruits(RecruitInfo recruitInfo)
        {
            for (int i = 0;i < recruits.Count; i++)
            {
                if (recruits[i].recruitId == recruitInfo.recruitId)
                {
                    recruits[i] = recruitInfo;
                    break;
                }
            }
            CaltariaUnityEventManager.Send("OnGetLotteryInitResult");
        }

		/// <summary>
		/// Only ever adds: a zero or negative isDiscountUse leaves the list untouched, and the
		/// Contains check keeps ids unique.
		/// </summary>
		private void UpdateRecruitDiscounts(int recruitId,int isDiscountUse){
			if (isDiscountUse > 0) {
				if (!discountRecruitIds.Contains (recruitId)) {
					discountRecruitIds.Add (recruitId);
				}
			}
		}

        /// <summary>
        /// Same replace-then-notify pattern as UpdateRecruits, matched on makeEquipmentInfoId.
        /// </summary>
        private void UpdateMakeEquipments(MakeEquipmentInfo makeEquipmentInfo)
        {
            for (int i = 0; i < makeEquipments.Count; i++)
            {
                if (makeEquipments[i].makeEquipmentInfoId == makeEquipmentInfo.makeEquipmentInfoId)
                {
                    makeEquipments[i] = makeEquipmentInfo;
                    break;
                }
            }
			CaltariaUnityEventManager.Send("OnGetLotteryInitResult");
		}
		private void UpdateMakeEquipmentDiscounts(int makeEquipmentInfoId,int isDiscountUse)
		{
			if (isDiscountUse > 0) {
				if (!discountForgeIds.Contains (makeEquipmentInfoId)) {
					discountForgeIds.Add (makeEquipmentInfoId);
				}
			}
        }


        /// <summary>
        /// 请求抽卡数据.
        /// </summary>
        public void ReqeustLotteryInofList()
        {
            net.RequestList();
        }

        /// <summary>
        /// 收到抽卡数据
        /// </summary>
        /// <returns>The lottery info list.</returns>
        /// <param name="recruitInfo">Recruit info.</param>
        /// <param name="makeEquipmentInfo">Make equipment info.</param>
        public void ResponseLotteryInfoList(RecruitInfoArray recruitInfo, MakeEquipmentInfoArray makeEquipmentInfo, List<int> discountRecruitIds, List<int> discountForgeIds)
        {
            recruits = recruitInfo.recruitInfoList;
			// The parameter's list object itself is kept, so later UpdateRecruitDiscounts calls
			// add to that same list; the same holds for discountForgeIds below.
			this.discountRecruitIds = discountRecruitIds;
            makeEquipments = makeEquipmentInfo.makeEquipmentInfoList;
			this.discountForgeIds = discountForgeIds;
            // A single notification after all four fields are set, so listeners never see recruit
            // and forge data from different responses.
            CaltariaUnityEventManager.Send("OnGetLotteryInitResult");
        }


		/// <summary>
		/// Linear scan of the ids recorded since the last recruit request; it returns false when
		/// nothing has been recorded.
		/// </summary>
		public bool IsActiveMechaBeforLottry(int mechaId)
		{
			for (int i = 0; i < lastActiveMechasBeforeLottery.Count; i++)
			{
				if(lastActiveMechasBeforeLottery[i] == mechaId)
				{
					return true;
				}
			}
			return false;
		}
        /// <summary>
        /// 请求初级抽奖.
        /// </summary>
        public void ReqeustJuniorRecruit()
        {
			// Cleared before sending so that activation notices from this draw are not mixed with
			// earlier ones. The other recruit requests do the same, while the forge requests do
			// not touch the record.
			ClearMechaActiveRecord();
            net.ReqeustJuniorRecruit();
        }

        /// <summary>
        /// 请求初级抽奖.
        /// </summary>
        public void ReqeustJuniorRecruitTenTimes()
        {
			ClearMechaActiveRecord();
            net.ReqeustJuniorRecruitTenTimes();
        }

        /// <summary>
        /// 请求高级抽奖.
        /// </summary>
        public void ReqeustSeniorRecruit()
        {
			ClearMechaActiveRecord();
            net.ReqeustSeniorRecruit();
        }

        /// <summary>
        /// 请求高级抽奖十连抽.
        /// </summary>
        public void ReqeustSeniorRecruitTenTimes()
        {
			ClearMechaActiveRecord();
            net.ReqeustSeniorRecruitTenTimes();
        }

        /// <summary>
        /// 收到初级抽奖结果.
        /// </summary>
        /// <returns>The junior recruit lottery.</returns>
        /// <param name="lottery_info">Lottery info.</param>
        /// <param name="lottery_reward">Lottery reward.</param>
        public void ResponseJuniorRecruitLottery(RecruitInfo lottery_info, List<BackPackItemInfo> lottery_rewards)
        {
             
            // State is updated first, so OnGetLotteryInitResult fires even for a failed draw.
            // isFailed 0 means success, and any other value goes to ShowRecruitFail.
            UpdateRecruits(lottery_info);
            if (lottery_info.isFailed == 0)
            {
                CaltariaUnityEventManager.Send("OnGetRecruitLotteryResult", new LotteryEvents.OnGetRecruitLotteryResultData()
                {
                    type = RecruitLotteryType.Junior,
                    time = RecruitTime.One,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(lottery_rewards)
                });         
            }
            else
            {
                ShowRecruitFail();
            }
        }

        /// <summary>
        /// 收到初级抽奖结果.
        /// </summary>
        /// <returns>The junior recruit lottery ten times.</returns>
        /// <param name="lottery_info">Lottery info.</param>
        /// <param name="lottery_reward">Lottery reward.</param>
        public void ResponseJuniorRecruitLotteryTenTimes(RecruitInfo lottery_info, List<BackPackItemInfo> lottery_reward)
        {
            UpdateRecruits(lottery_info);
            if (lottery_info.isFailed == 0)
            {
                CaltariaUnityEventManager.Send("OnGetRecruitLotteryResult", new LotteryEvents.OnGetRecruitLotteryResultData()
                {
                    type = RecruitLotteryType.Junior,
                    time = RecruitTime.Ten,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(lottery_reward)
                });
            }
            else
            {
                ShowRecruitFail();
            }
        }

        /// <summary>
        /// 收到高级抽奖结果.
        /// </summary>
        /// <returns>The senior recruit lottery.</returns>
        /// <param name="lottery_info">Lottery info.</param>
        /// <param name="lottery_rewards">Lottery reward.</param>
        public void ResponseSeniorRecruitLottery(RecruitInfo lottery_info, List<BackPackItemInfo> lottery_rewards, int isDiscountUse)
        {   
			// The discount id is recorded before UpdateRecruits sends OnGetLotteryInitResult, so
			// views refreshing on that event already see IsRecruitDiscountUse return true for this
			// recruit.
			UpdateRecruitDiscounts (lottery_info.recruitId,isDiscountUse);
            UpdateRecruits(lottery_info);
			if (lottery_info.isFailed == 0)
			{
                CaltariaUnityEventManager.Send("OnGetRecruitLotteryResult", new LotteryEvents.OnGetRecruitLotteryResultData()
                {
                    type = RecruitLotteryType.Senior,
                    time = RecruitTime.One,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(lottery_rewards)
                });
            }
			else
			{
				ShowRecruitFail();
			}	
        }

        /// <summary>
        /// 收到抽奖十次小结果.
        /// </summary>
        /// <returns>The senior recruit lottery ten times.</returns>
        /// <param name="lottery_info">Lottery info.</param>
        /// <param name="lottery_reward">Lottery reward.</param>
        public void ResponseSeniorRecruitLotteryTenTimes(RecruitInfo lottery_info, List<BackPackItemInfo> lottery_reward)
        {
            // Unlike the single senior draw, this response carries no discount flag, so the
            // discount list is not changed here.
            UpdateRecruits(lottery_info);
            if (lottery_info.isFailed == 0)
            {
                CaltariaUnityEventManager.Send("OnGetRecruitLotteryResult", new LotteryEvents.OnGetRecruitLotteryResultData()
                {
                    type = RecruitLotteryType.Senior,
                    time = RecruitTime.Ten,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(lottery_reward)
                });
            }
            else
            {
                ShowRecruitFail();
            }
        }

        /// <summary>
        /// Gates the VIP recruit. It needs both the player's VIP config and the recruit state for
        /// id 3, and returns without any feedback if either is missing, for example before the list
        /// response.
        /// </summary>
        public void ReqeustVIPRecruitEx()
        {
            TvipLevelinfo4Proto vipConfig = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();
            RecruitInfo info = GetRecruitState(3);//不出问题是vip抽卡的id
            if(vipConfig == null || info == null)
			{
				return;
			}
            
            // The draw is allowed while today's count is below the permission. For example,
            // permission 5 with count 4 sends the request, while count 5 falls through to the next
            // checks.
            if(vipConfig.recruitPermission > info.todayRecruitCount)
            {
                ReqeustVIPRecruit();                
            }
            else if (GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.IsMaxVipLevel())
            {
                ReqeustVIPRecruit();
            }
            else
            {
                // Otherwise no draw happens: a localized prompt is shown, and confirming it closes
                // the prompt and opens the in-app purchase window.
                ConfirmDialog confirmWin = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data()
                {
                    text = Localization.GetTextByKey("vip_zhao_mu_ti_shi")
                });
                confirmWin.confirmAction = (btn) =>
                {
                    confirmWin.Close();
                    CaltariaWinManager.Show<IOSIAPWindow>();
                };

            }
        }
        /// <summary>
        /// 请求VIP抽奖.
        /// </summary>
        public void ReqeustVIPRecruit()
        {
			ClearMechaActiveRecord();
            net.ReqeustVIPRecruit();
        }

        /// <summary>
        /// 收到VIP抽奖结果.
        /// </summary>
        /// <returns>The senior recruit lottery.</returns>
        /// <param name="lottery_info">Lottery info.</param>
        /// <param name="lottery_rewards">Lottery reward.</param>
        public void ResponseVIPRecruitLottory(RecruitInfo lotteryInfo, List<BackPackItemInfo> lotteryRewards)
        {
            UpdateRecruits(lotteryInfo);
			if (lotteryInfo.isFailed == 0) {
                CaltariaUnityEventManager.Send("OnGetRecruitLotteryResult", new LotteryEvents.OnGetRecruitLotteryResultData()
                {
                    type = RecruitLotteryType.VIP,
                    time = RecruitTime.One,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(lotteryRewards)
                });
			} else {
				ShowRecruitFail ();
			}		
        }



		/// <summary>
		/// Failure events carry no data; listeners learn only that a recruit or forge request
		/// failed.
		/// </summary>
		private void ShowRecruitFail(){
			CaltariaUnityEventManager.Send ("OnGetLotteryRecruitFail");
		}
        private void ShowForgeFail()
        {
            CaltariaUnityEventManager.Send("OnGetLotteryForgeFail");
        }
        /// <summary>
        /// 请求制造晶核Ⅱ型.
        /// </summary>
        public void ReqeustCommonForge()
        {
            net.ReqeustCommonForge();
        }
        /// <summary>
        /// 请求制造晶核Ⅱ型.
        /// </summary>
        public void ReqeustEliteForge()
        {
            net.ReqeustEliteForge();
        }

        /// <summary>
        /// 请求制造晶核Ⅲ型.
        /// </summary>
        public void ReqeustLegendForge()
        {
            net.ReqeustLegendForge();
        }

        /// <summary>
        /// 收到制造Ⅱ型晶核结果.
        /// </summary>
        /// <returns>The common forge lottery.</returns>
        /// <param name="makeEquipmentInfo">Make equipment info.</param>
        /// <param name="lottery_reward">Lottery reward.</param>
        public void ResponseCommonForgeLottery(MakeEquipmentInfo makeEquipmentInfo, List<BackPackItemInfo> lottery_reward)
        {
            // Forge responses follow the recruit pattern: update the state, then send
            // OnGetForgeLotteryResult with the forge type, or OnGetLotteryForgeFail when isFailed
            // is nonzero.
            UpdateMakeEquipments(makeEquipmentInfo);
            if (makeEquipmentInfo.isFailed == 0)
            {
                CaltariaUnityEventManager.Send("OnGetForgeLotteryResult", new LotteryEvents.OnGetForgeLotteryResultData()
                {
                    type = ForgeLotteryType.Common,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(lottery_reward)
                }); 
				
            }
            else
            {
                ShowForgeFail();
            }
        }

        /// <summary>
        /// 收到Ⅲ型晶核结果.
        /// </summary>
        /// <returns>The elite forge lottery.</returns>
        /// <param name="makeEquipmentInfo">Make equipment info.</param>
        /// <param name="lottery_reward">Lottery reward.</param>
        public void ResponsEliteForgeLottery(MakeEquipmentInfo makeEquipmentInfo, List<BackPackItemInfo> lottery_reward,int isDiscountUse)
        {
			// As with the senior recruit, the discount is recorded before the refresh event, so
			// IsForgeDiscountUse is already true when views redraw.
			UpdateMakeEquipmentDiscounts (makeEquipmentInfo.makeEquipmentInfoId, isDiscountUse);
            UpdateMakeEquipments(makeEquipmentInfo);
			if (makeEquipmentInfo.isFailed == 0)
			{
                CaltariaUnityEventManager.Send("OnGetForgeLotteryResult", new LotteryEvents.OnGetForgeLotteryResultData()
                {
                    type = ForgeLotteryType.Elite,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(lottery_reward)
                }); 
				
			}
			else
			{
				ShowForgeFail();
			}
        }




        /// <summary>
        /// 收到制Ⅲ型晶核结果.
        /// </summary>
        /// <returns>The elite forge lottery.</returns>
        /// <param name="makeEquipmentInfo">Make equipment info.</param>
        /// <param name="lottery_reward">Lottery reward.</param>
        public void ResponseLegendForgeLottery(MakeEquipmentInfo makeEquipmentInfo, List<BackPackItemInfo> lottery_reward)
        {
            UpdateMakeEquipments(makeEquipmentInfo);
			if (makeEquipmentInfo.isFailed == 0)
			{
                CaltariaUnityEventManager.Send("OnGetForgeLotteryResult", new LotteryEvents.OnGetForgeLotteryResultData()
                {
                    type = ForgeLotteryType.Legend,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(lottery_reward)
                }); 
				
			}
			else
			{
				ShowForgeFail();
			}
        }

        /// <summary>
        /// 拿锻造cd
        /// </summary>
        /// <returns>The countdown.</returns>
        /// <param name="forgeConfig">Forge config.</param>
        /// <param name="forgeState">Forge state.</param>
        public int GetCountdown(LotteryFrogeConfig forgeConfig, MakeEquipmentInfo forgeState)
        {
            // -1 means no countdown, either because the forge has no cooldown or because its state
            // has not been loaded.
            if (forgeConfig.cd == 0 || forgeState == null) return -1;
			// cd is multiplied by 1000 to match the millisecond times. A forge never used, with
			// lastMakeTime 0, gets a base one full cooldown before now; for example, cd 600 gives
			// serverTime minus 600000.
			long baseTime = forgeState.lastMakeTime == 0 ? TimeUtil.serverTime - forgeConfig.cd * 1000 : forgeState.lastMakeTime ;
            // Hands the base time and the cooldown in milliseconds to TimeUtil, and its result is
            // returned as the countdown.
            return TimeUtil.GetNextPointTimeByMills(0, baseTime, forgeConfig.cd*1000, 1);
        }
	}
}
