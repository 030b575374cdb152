/*
 * Drives the VIP recruit panel for recruit config row 3. Awake binds the buttons, the mecha cells
 * and the bonus text. OnEnable sets the localized labels and subscribes to
 * "OnGetLotteryInitResult" until the panel is disabled. Each result event rebuilds the panel
 * through SetContent, which reads the player's VIP level, today's remaining draws and the
 * privileged mechas. It then picks the single-draw cost: a backpack item when enough are held,
 * otherwise currency at a first-time price or the regular price. The next VIP level found in
 * SetContent is kept for the next-bonus button.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using System.Collections.Generic;
using net.telderix.common;
using Localization = Telderix.Common.Localization;

namespace Telderix.UI
{
    public class VIPRecruitView : MonoBehaviour
    {
        /// <summary>
        /// Selects both the config row and the recruit state key.
        /// </summary>
        private const int recruitId = 3;

        private TlotteryRecruit4Proto recruitConfig;
        private Transform tran;
        private Text costValueText;
        private Image moneyIconImage;
        private Text vipRecruitBtnText;
        /// <summary>
        /// UICell children under RewardMecha, filled in order from privilegeMecha.
        /// </summary>
        private List<UICell> mechaCells;
        private Text availableCountText;
        private Text vIPLevelText;
        private Text nextVIPBonusText;
        private Text nextVIPLevelText;
        private Text mechaText;
        private RectTransform vipDiscount;

        private RecruitInfo recruitState;
        /// <summary>
        /// Next VIP level from the last SetContent call; 0 until then.
        /// </summary>
        private int nextVIP;
        private void Awake()
        {
            tran = transform;
            recruitConfig = TlotteryRecruit4ProtoArrayCsvHelper.GetById(recruitId);
            mechaText = tran.GetChildComponent<Text>("RewardMecha/RewardHead/MechaLabel");
            costValueText = tran.GetChildComponent<Text>("Buttons/Recruit1Times/BG/CostValue");
            moneyIconImage = tran.GetChildComponent<Image>("Buttons/Recruit1Times/BG/MoneyIcon");
            Button recruitBtn = tran.GetChildComponent<Button>("Buttons/Recruit1Times/Button");
            MonoExt.AppendClick(recruitBtn, OnClickedButton);
            vipRecruitBtnText = tran.GetChildComponent<Text>("Buttons/Recruit1Times/Button/Text");
            vipDiscount = tran.GetChildComponent<RectTransform>("Buttons/Recruit1Times/Button/VipDiscount");
            mechaCells = tran.GetChildComponents<UICell>("RewardMecha");
            availableCountText = tran.GetChildComponent<Text>("Tip/MyVIP/AvailableCount");
            vIPLevelText = tran.GetChildComponent<Text>("Tip/MyVIP/VIPLevel");
            nextVIPBonusText = tran.GetChildComponent<Text>("Tip/NextVIPBonusBtn/NextVIPBonus");
            nextVIPLevelText = tran.GetChildComponent<Text>("Tip/NextVIPBonusBtn/NextVIPLevel");
            ButtonSimple nextVIPBonusBrn = tran.GetChildComponent<ButtonSimple>("Tip/NextVIPBonusBtn");
            MonoExt.AppendClick(nextVIPBonusBrn, OnClickedNextVIPBonusButton);
            tran.GetChildComponent<Button>("Rule").onClick.AddListener(OnClickRuleBtn);

            RewardEntity rewad = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(
                        recruitConfig.returnMoneyType1, recruitConfig.returnNum1);
            // The bonus line is the localized "gou_mai" prefix followed by the reward built from
            // returnMoneyType1 and returnNum1.
            tran.GetChildComponent<Text>("RewardMecha/RewardHead/Bonus").text = Localization.GetTextByKey("gou_mai") + rewad.ItemNameWithQualityColor;
        }

        private void OnEnable()
        {
            Telderix.Common.CaltariaUnityEventManager.AddListener("OnGetLotteryInitResult", OnGetLotteryResult);
            // Labels are applied again on every enable.
            SetLocalization();
        }

        private void OnDisable()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener("OnGetLotteryInitResult", OnGetLotteryResult);
        }

        private void OnGetLotteryResult()
        {
            // SetContent clears the cost text and icon first; the lines below set them again even
            // when SetContent returned early on a null state.
            SetContent();
            moneyIconImage.gameObject.SetActive(true);
            // The badge stays off unless the first-time price applies below.
            vipDiscount.gameObject.SetActive(false);
            /// 优先选择道具扣除
            BackPackItemInfo item = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(recruitConfig.itemId);
            // The item cost is preferred when the amount held meets itemNum; e.g. 2 held of 1
            // needed shows "2/1" with the first number coloured.
            if (item.itemCount > 0 && item.itemCount >= recruitConfig.itemNum)
            {
                moneyIconImage.sprite = PackageUtil.GetIconOfBackpackItem(item.itemId);
                costValueText.text = string.Format("<color={2}>{0}</color>/{1}", item.itemCount, recruitConfig.itemNum, ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU));
                ItemCellTip.Attach(moneyIconImage, recruitConfig.itemId);
            }
            else
            {
                moneyIconImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)recruitConfig.expendMoneyType);
                ItemCellTip.Attach(moneyIconImage, recruitConfig.expendMoneyType);
                bool isDiscountUse = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.IsRecruitDiscountUse(recruitId);
                // The first-time price applies while the discount is unused and the price is above
                // zero, and it shows the badge.
                if (!isDiscountUse && recruitConfig.firstPrice > 0)
                {
                    costValueText.text = recruitConfig.firstPrice.ToString();
                    vipDiscount.gameObject.SetActive(true);
                }
                else
                {
                    // Regular single-draw currency price.
                    costValueText.text = recruitConfig.expendMoneyNum1.ToString();
                }
            }
        }

        private void SetLocalization()
        {
            vipRecruitBtnText.text = Localization.GetTextByKey("lottery_recruitOneTime_Ex");
            mechaText.text = Localization.GetTextByKey("lottery_vipRecruit");
            nextVIPBonusText.text = Localization.GetTextByKey("lottery_getMoreDrawTimes");
        }

        private void SetContent()
        {
            // Every icon is hidden first, so slots without a mecha stay empty.
            for (int i = 0; i < mechaCells.Count; i++)
            {
                mechaCells[i].GetChildComponent<RectTransform>("Icon").gameObject.SetActive(false);
            }
            moneyIconImage.gameObject.SetActive(false);
            costValueText.text = string.Empty;
            recruitState = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetRecruitState(recruitId);
            // Without a recruit state the panel keeps its cleared look.
            if (recruitState == null)
            {
                return;
            }
            // 刷新
            int activeVip = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel;
            int maxCount = VipUtil.GetLevelInfoRecruitPermission(activeVip);
            // Draws left today; e.g. a permission of 5 with 2 used passes 3 and 5 to the format.
            int availableCount = maxCount - recruitState.todayRecruitCount;
            vIPLevelText.text = Localization.GetTextFormatEx("lottery_vipLevelFormat", activeVip);
            availableCountText.text = Localization.GetTextFormatEx("lottery_todayLeftVIPTime", availableCount, maxCount);
            // Cached for the next-bonus button.
            nextVIP = VipUtil.GetNextVipLevel(activeVip);
            nextVIPLevelText.text = Localization.GetTextFormatEx("lottery_vipLevelFormat", nextVIP);
            /// 机甲
            for (int i = 0; i < mechaCells.Count && i < recruitConfig.privilegeMecha.Count; i++)
            {
                if (recruitConfig.privilegeMecha[i] > 0)
                {
                    MechaInfo mecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetInitMechaInfo(recruitConfig.privilegeMecha[i]);
                    mechaCells[i].GetChildComponent<RectTransform>("Icon").gameObject.SetActive(true);
                    // Both the cell object and its icon are switched on.
                    mechaCells[i].gameObject.SetActive(true);
                    mechaCells[i].SetContent(mecha);
                }
            }
        }

        private void OnClickedButton()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustVIPRecruitEx();
        }

        private void OnClickedNextVIPBonusButton()
        {
            // Opens the VIP rights window at the level cached by SetContent.
            CaltariaWinManager.Show<VipRightWindow>(nextVIP);
        }

        private void OnClickRuleBtn()
        {
            // The rules text comes from key "tequanzhaomu" under the same title as the senior
            // panel.
            string rule = Localization.GetTextByKey("tequanzhaomu");
            RuleRankEntity entity = new RuleRankEntity
            {
                titleCn = Localization.GetTextByKey("dazao_zhaomu_rule_title"),
                titleEn = "PreView",
                rules = rule
            };
            CommonRuleTextDialog.Show(entity, true);
        }
    }
}
