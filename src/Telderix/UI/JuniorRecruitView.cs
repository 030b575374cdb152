/*
 * Drives the junior recruit panel for recruit config 1: single and ten-draw buttons that send
 * requests to LotteryManager, and the price and free-draw display for the single draw. Awake
 * caches child widgets and fills the fixed texts and the ten-draw price from the CSV config. While
 * enabled, the view listens for the lottery info event, whose handler reads the recruit state,
 * refreshes the single-draw cost and arms a one-second delay before the countdown text appears.
 * Update repeats the refresh on frames whose count is a multiple of Application.targetFrameRate
 * and runs that delay down.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.debug;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using net.telderix.gecaoshoulie.mgameproto.vip;
using net.telderix.utils;


namespace Telderix.UI
{
	public class JuniorRecruitView : MonoBehaviour
	{
		private const int recruitId = 1;

		#region 字段
		Transform tran;
		Text countdownText;
		RectTransform vipDiscount;

		RecruitInfo recruitState;
		TlotteryRecruit4Proto recruitConfig;
		TvipLevelinfo4Proto vipConfig;

		// 10连五级
		Text costValue10TimesText;
		Image moneyIcon10TimesImage;

		// 单抽五级
		Text costValue1TimeText;
		Text freeValue1TimeText;
		Image moneyIcon1TimeImage;

        float delayShowCountDown = 0f;
    #endregion

        /// <summary>
        /// A positive isCooldown in the VIP config makes this always 0, so free draws never wait.
        /// Otherwise the base time is lastOnTheHouseTime. When that is 0, the base is the server
        /// time minus one cd expressed in milliseconds, as though a free draw were used exactly one
        /// cooldown ago. The base and cd times TimeUtil.MILLSECONDS_OF_SECOND go to
        /// TimeUtil.GetNextPointTimeByMills.
        /// </summary>
        private int FreeCountdown
		{
			get {
				if (vipConfig == null) {
					// The VIP config is fetched lazily and dropped in OnDisable, so each enable
					// reads it again.
					vipConfig = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig ();
				}
				if (vipConfig.isCooldown > 0) {
					return 0;
				}

				long time = recruitState.lastOnTheHouseTime == 0 ?
					TimeUtil.serverTime - recruitConfig.cd * TimeUtil.MILLSECONDS_OF_SECOND : recruitState.lastOnTheHouseTime;

				return TimeUtil.GetNextPointTimeByMills (0, time, recruitConfig.cd * TimeUtil.MILLSECONDS_OF_SECOND, 1);
			}
		}

		private void Awake()
		{
			tran = this.transform;

			this.recruitConfig = TlotteryRecruit4ProtoArrayCsvHelper.GetById(JuniorRecruitView.recruitId);

			costValue10TimesText = tran.GetChildComponent<Text>("Buttons/Recruit10Times/BG/CostValue");
			moneyIcon10TimesImage = tran.GetChildComponent<Image>("Buttons/Recruit10Times/BG/MoneyIcon");
			costValue1TimeText = tran.GetChildComponent<Text>("Buttons/Recruit1Times/BG/CostValue");
			freeValue1TimeText = tran.GetChildComponent<Text>("Buttons/Recruit1Times/BG/FreeValue");
			moneyIcon1TimeImage = tran.GetChildComponent<Image>("Buttons/Recruit1Times/BG/MoneyIcon");

			// The ten-draw cost is set once here from expendMoneyNum2. UpdateCostUIState changes
			// only the single-draw widgets.
			moneyIcon10TimesImage.sprite = ((CurrencyType)recruitConfig.expendMoneyType).GetMoneySmallIcon();
			costValue10TimesText.text = recruitConfig.expendMoneyNum2.ToString();
			ItemCellTip.Attach(moneyIcon10TimesImage, recruitConfig.expendMoneyType);
			// The single draw starts out showing the free label with no icon until the first
			// UpdateCostUIState call.
			moneyIcon1TimeImage.gameObject.SetActive(false);
			costValue1TimeText.text = string.Empty;
			freeValue1TimeText.text = Localization.GetTextByKey("lottery_freeCost");

			tran.GetChildComponent<Text>("Tip/Content").text = Localization.GetTextByKey("lottery_juniorTip");

			tran.GetChildComponent<Text>("Buttons/Recruit1Times/Button/Text").text = Localization.GetTextByKey("lottery_recruitOneTime_Ex");
			tran.GetChildComponent<Text>("Buttons/Recruit10Times/Button/Text").text = Localization.GetTextByKey("lottery_recruitTenTimes_Ex");

			countdownText = tran.GetChildComponent<Text>("Buttons/Recruit1Times/FreeCountdown");
			countdownText.text = string.Empty;
			vipDiscount = tran.GetChildComponent<RectTransform>("Buttons/Recruit1Times/Button/VipDiscount");

			tran.GetChildComponent<Button>("Buttons/Recruit1Times/Button").onClick.AddListener(() => {
				GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustJuniorRecruit();
			});

			tran.GetChildComponent<Button>("Buttons/Recruit10Times/Button").onClick.AddListener(() => {
				GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustJuniorRecruitTenTimes();
			});

			tran.GetChildComponent<Button>("Rule").onClick.AddListener(OnClickRuleBtn);

			// The bonus line shows the reward built from returnMoneyType1 and returnNum1, prefixed
			// by the localized text.
			RewardEntity entity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(recruitConfig.returnMoneyType1, recruitConfig.returnNum1);
            tran.GetChildComponent<Text>("Tip/Bonus").text = Localization.GetTextByKey("gou_mai") + entity.ItemNameWithQualityColor;
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnGetLotteryInitResult", OnGetLotteryResult);

            // The countdown stays hidden until OnGetLotteryResult arms delayShowCountDown and
            // Update runs it down.
            countdownText.gameObject.SetActive(false);

            delayShowCountDown = 0f;
        }

		private void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener("OnGetLotteryInitResult", OnGetLotteryResult);

			vipConfig = null;
		}

		private void OnGetLotteryResult()
		{
			recruitState = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetRecruitState(1);

			UpdateCostUIState();
            // Update subtracts frame time from this and shows the countdown text once it reaches
            // zero or below.
            delayShowCountDown = 1f;
        }

        private IEnumerator DelayShowCountdownText()
        {
            yield return new WaitForSeconds(0.1f);
            countdownText.gameObject.SetActive(true);
        }

        private void Update()
        {
            // With a target of 30 fps, the refresh runs on every 30th frame.
            if (Time.frameCount % Application.targetFrameRate == 0)
            {
                UpdateCostUIState();
            }

            if (delayShowCountDown > 0)
            {
                delayShowCountDown -= Time.deltaTime;
                if (delayShowCountDown <= 0)
                {
                    countdownText.gameObject.SetActive(true);
                }
            }
        }

		private void UpdateCostUIState()
		{
			moneyIcon1TimeImage.gameObject.SetActive(true);
			vipDiscount.gameObject.SetActive(false);

			int freeCount = GetTodayFreeCount();
			// The single draw is free only when free draws remain and FreeCountdown has reached
			// zero. For example, with 2 free draws left and 0 seconds to wait, the free label
			// shows the remaining count.
			if (freeCount > 0 && FreeCountdown <= 0) {

				countdownText.text = Localization.GetTextFormatEx("lottery_leftFreeCount", freeCount);

				moneyIcon1TimeImage.gameObject.SetActive(false);
				costValue1TimeText.gameObject.SetActive(false);
				freeValue1TimeText.gameObject.SetActive(true);
			} else {
				// If free draws remain but the cooldown is running, the text shows the time left.
				// With none left the text is empty.
				if (freeCount > 0) {
					countdownText.text = Localization.GetTextFormatEx("lottery_freeCountDown", FreeCountdown.ToVariableHmsTime());
				} else {
					countdownText.text = string.Empty;
				}

				moneyIcon1TimeImage.gameObject.SetActive(true);
				costValue1TimeText.gameObject.SetActive(true);
				freeValue1TimeText.gameObject.SetActive(false);

				
				BackPackItemInfo itemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(recruitConfig.itemId);
				// The draw item replaces the currency when the player holds at least itemNum of
				// it. With itemNum 1 and 3 held, the text reads "3/1", and the held count is
				// coloured.
				if (itemInfo.itemCount > 0 && itemInfo.itemCount >= recruitConfig.itemNum)
				{
					moneyIcon1TimeImage.sprite = PackageUtil.GetIconOfBackpackItem(itemInfo.itemId);
					costValue1TimeText.text = string.Format("<color={2}>{0}</color>/{1}", itemInfo.itemCount, recruitConfig.itemNum, ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU));
					ItemCellTip.Attach(moneyIcon1TimeImage, recruitConfig.itemId);
				}				
				else
				{
					moneyIcon1TimeImage.sprite = ((CurrencyType)recruitConfig.expendMoneyType).GetMoneySmallIcon();
					ItemCellTip.Attach(moneyIcon1TimeImage, recruitConfig.expendMoneyType);

					bool discountUsed = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.IsRecruitDiscountUse(JuniorRecruitView.recruitId);
					// The first price and the discount badge apply only while the discount is
					// unused and firstPrice is above zero. Otherwise expendMoneyNum1 is shown.
					if (!discountUsed && recruitConfig.firstPrice > 0) {
						costValue1TimeText.text = recruitConfig.firstPrice.ToString();
						vipDiscount.gameObject.SetActive(true);
					} else {
						costValue1TimeText.text = recruitConfig.expendMoneyNum1.ToString();
					}
				}
			}
		}

		private int GetTodayFreeCount() {
			// Before the first lottery info event arrives, recruitState is null, which counts as
			// no free draws.
			if (recruitState == null) {
				return 0;
			}
			return recruitState.todayFreeRecruitCount;
		}

		private void OnClickRuleBtn()
		{
			RuleRankEntity entity = new RuleRankEntity()
			{
				titleCn = Localization.GetTextByKey("dazao_zhaomu_rule_title"),
				titleEn = "PreView",
				rules = Localization.GetTextByKey("putongzhaomu"),
			};
			CommonRuleTextDialog.Show(entity, true);
		}
	}
}
