/*
 * Drives the black-crystal mine screen: a search button first, then dig choices for the mine that
 * was found, plus the player's crystal balance and an activity countdown. Button clicks only send
 * requests through HeroGrowManager. The screen is rebuilt in SetInnerContent whenever a
 * DataNotifyBlackCrystallChanged notification arrives, reading the manager's cached
 * BlackCrystalInfoArray. A search click sets a flag so the next notification opens a search
 * window, and a timer closes that window two seconds after the latest notification. Closing it
 * starts a light pulse on the result card, which Update plays. A jump in the dig multiplier
 * between refreshes plays a crit badge and a delayed pulse on the multiplier text.
 */
namespace Telderix.UI {
    using Telderix.Common;
    using DG.Tweening;
    using net.telderix.common;
    using net.telderix.common.uihelpers;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto.herogrow;
    using net.telderix.utils;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class MechaGrowthReformResDialog : Dialog
    {
        private GameObject btnsObj1;
        private GameObject btnsObj2;
        private GameObject btnsObj3;
        private Image normalCostImg;
        private Text normalCostText;
        private Text normalTipText;
        private GameObject normalDiscountObj;
        private Text normalDiscountText;
        private Image perfectCostImg;
        private Text perfectCostText;
        private Text perfectTipText;
        private GameObject perfectDiscountObj;
        private Text perfectDiscountText;
        private Text getTipText;
        private GameObject getDiscountObj;
        private Text getDiscountText;
        private GameObject resultObj;
        private Text resultText;
        private Image resultCardImg;
        private Image resultIconImg;
        private Image resultCardLightImg;
        private GameObject mineResObj;
        private Text mineResNumText;
        private Text mineResMultText;
        private GameObject effectNode;
        private Text activityText;
        private Text leftSearchTimesText;
        private Text resNumText;
        private Text titleText;
        private StarCraftSearchWindow searchWindow;
        private GameObject crityObj;
        private Image crityImg;
        /// <summary>
        /// Set by a search click and cleared by the next crystal notification, which opens the
        /// search window only while this is set; RegisterEvent resets it on each registration.
        /// </summary>
        private bool showSearchWindow;
        private MechaReformResTextureLoader renderTextureLoader;
        private string activityDesc;
        private long activityEndTime;
        private bool isEnd;
        /// <summary>
        /// The two fields below drive the card light pulse in Update. The flag is turned on by
        /// DelayCloseSearch, and lightShine counts the seconds since then.
        /// </summary>
        private bool enableLightShine;
        private float lightShine;
        /// <summary>
        /// One pulse lasts TweenDuration seconds and TweenTimes pulses play, so with 0.3 and 3 the
        /// light animates for 0.9 seconds.
        /// </summary>
        private float TweenDuration = 0.3f;
        private float TweenTimes = 3f;
        /// <summary>
        /// Multiplier from the previous refresh, which is divided into the new one to detect a
        /// crit. With its starting value 0x2710, the first division on this instance comes out 0
        /// for any multiplier below it, so no badge plays on the first refresh.
        /// </summary>
        private int lastCrityNum = 0x2710;

        /// <summary>
        /// Editor context-menu action that resets the multiplier text and previews the crit badge
        /// for a 2x step with multiplier 5.
        /// </summary>
        [ContextMenu("Test")]
        private void Test()
        {
            this.mineResMultText.text = "x1";
            this.ShowCrityFx(2, 5);
        }

        /// <summary>
        /// Runs through Invoke two seconds after the latest crystal notification. Only an open
        /// search window is closed, and only then does the card light pulse restart from zero.
        /// </summary>
        private void DelayCloseSearch()
        {
            if ((this.searchWindow != null) && this.searchWindow.IsOpened())
            {
                this.searchWindow.Close();
                this.enableLightShine = true;
                this.lightShine = 0f;
            }
        }

        /// <summary>
        /// Wires buttons and caches child widgets by path under Content and Header. Btns2/Get and
        /// Btns3/Get both call the same dig handler, so whichever button group is visible offers
        /// the plain get.
        /// </summary>
        protected override void InitUI()
        {
            Transform transform = this.tran.Find("Content");
            MonoExt.GetChildComponent<Button>(this.tran, "Header/CloseBtn").onClick.AddListener(new UnityAction(this.Close));
            MonoExt.GetChildComponent<Button>(transform, "RuleBtn").onClick.AddListener(new UnityAction(this.OnClickRule));
            MonoExt.GetChildComponent<Button>(transform, "Res/ResAdd").onClick.AddListener(new UnityAction(this.OnClickBuy));
            MonoExt.GetChildComponent<Button>(transform, "Btns1/Search").onClick.AddListener(new UnityAction(this.OnClickSearch));
            MonoExt.GetChildComponent<Button>(transform, "Btns2/Normal").onClick.AddListener(new UnityAction(this.OnClickNormalGet));
            MonoExt.GetChildComponent<Button>(transform, "Btns2/Perfect").onClick.AddListener(new UnityAction(this.OnClickPerfectGet));
            MonoExt.GetChildComponent<Button>(transform, "Btns2/Get").onClick.AddListener(new UnityAction(this.OnClickGet));
            MonoExt.GetChildComponent<Button>(transform, "Btns3/Get").onClick.AddListener(new UnityAction(this.OnClickGet));
            this.btnsObj1 = transform.Find("Btns1").gameObject;
            this.btnsObj2 = transform.Find("Btns2").gameObject;
            this.btnsObj3 = transform.Find("Btns3").gameObject;
            Transform transform2 = this.btnsObj2.transform;
            this.normalCostImg = MonoExt.GetChildComponent<Image>(transform2, "Normal/Money/Icon");
            this.normalCostText = MonoExt.GetChildComponent<Text>(transform2, "Normal/Money/Num");
            this.normalTipText = MonoExt.GetChildComponent<Text>(transform2, "Normal/Tips");
            this.normalDiscountText = MonoExt.GetChildComponent<Text>(transform2, "Normal/Discount/0");
            this.normalDiscountObj = transform2.Find("Normal/Discount").gameObject;
            this.perfectCostImg = MonoExt.GetChildComponent<Image>(transform2, "Perfect/Money/Icon");
            this.perfectCostText = MonoExt.GetChildComponent<Text>(transform2, "Perfect/Money/Num");
            this.perfectTipText = MonoExt.GetChildComponent<Text>(transform2, "Perfect/Tips");
            this.perfectDiscountText = MonoExt.GetChildComponent<Text>(transform2, "Perfect/Discount/0");
            this.perfectDiscountObj = transform2.Find("Perfect/Discount").gameObject;
            this.getTipText = MonoExt.GetChildComponent<Text>(transform2, "Get/Tips");
            this.getDiscountText = MonoExt.GetChildComponent<Text>(transform2, "Get/Discount/0");
            this.getDiscountObj = transform2.Find("Get/Discount").gameObject;
            this.resultObj = transform.Find("Tips/ResultObj").gameObject;
            this.resultText = MonoExt.GetChildComponent<Text>(transform, "Tips/ResultObj/Result");
            this.leftSearchTimesText = MonoExt.GetChildComponent<Text>(transform, "Tips/LeftTimes");
            this.activityText = MonoExt.GetChildComponent<Text>(transform, "Tips/ActivityStatus");
            this.resultCardImg = MonoExt.GetChildComponent<Image>(transform, "Card");
            this.resultIconImg = MonoExt.GetChildComponent<Image>(transform, "Card/Icon");
            this.resultCardLightImg = MonoExt.GetChildComponent<Image>(transform, "Card/Light");
            this.resNumText = MonoExt.GetChildComponent<Text>(transform, "Res/ResNum");
            this.mineResObj = transform.Find("ResNum").gameObject;
            this.mineResNumText = MonoExt.GetChildComponent<Text>(transform, "ResNum/ResValue");
            this.mineResMultText = MonoExt.GetChildComponent<Text>(transform, "ResNum/ResMult");
            this.effectNode = transform.Find("EffectNode").gameObject;
            this.crityObj = transform.Find("CrityObj").gameObject;
            // crityObj and crityImg are the same node: the object is toggled and tweened while its
            // Image takes the badge sprite.
            this.crityImg = MonoExt.GetChildComponent<Image>(transform, "CrityObj");
            this.titleText = MonoExt.GetChildComponent<Text>(this.tran, "Header/Titles/TextCN");
        }

        /// <summary>
        /// Destroys the render-texture loader if one exists and clears the field, so a later close
        /// does not touch it again.
        /// </summary>
        protected override void OnClosed()
        {
            if (this.renderTextureLoader != null)
            {
                this.renderTextureLoader.DestroyMyself();
                this.renderTextureLoader = null;
            }
        }

        protected override void OnOpened()
        {
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        private void OnClickBuy()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.ConfirmBuyBlackCrystal();
        }

        /// <summary>
        /// The three dig buttons pass mode 0, 1 or 2 to the same manager call. The screen is
        /// rebuilt only when the crystal notification handled below arrives.
        /// </summary>
        private void OnClickGet()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowDigBlackCrystalMine(2);
        }

        private void OnClickNormalGet()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowDigBlackCrystalMine(0);
        }

        private void OnClickPerfectGet()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowDigBlackCrystalMine(1);
        }

        /// <summary>
        /// Opens the shared rule dialog with a localized title, a fixed English subtitle and the
        /// localized rule text.
        /// </summary>
        private void OnClickRule()
        {
            string jump_data = Localization.GetTextByKey("reform_search_rull");
            CommonRuleTextDialog.Show(new RuleRankEntity { titleCn = Localization.GetTextByKey("gui_ze"), titleEn = "RULE", rules = jump_data }, false);
        }

        /// <summary>
        /// Only sends the search request. The flag lets the reply's notification open the search
        /// window; if no notification comes, the flag stays set until the next notification or
        /// registration.
        /// </summary>
        private void OnClickSearch()
        {
            this.showSearchWindow = true;
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowSearchBlackCrystalMine();
        }

        /// <summary>
        /// Opens the search window at most once per search click, then rebuilds the screen. It
        /// cancels any pending close and restarts the two-second timer, so repeated notifications
        /// keep the window up until two seconds after the last one.
        /// </summary>
        private void OnDataNotifyBlackCrystallChanged(DataNotifyBlackCrystallChanged notify)
        {
            if (this.showSearchWindow)
            {
                this.showSearchWindow = false;
                this.searchWindow = CaltariaWinManager.Show<StarCraftSearchWindow>(1);
            }
            this.SetContent(null);
            if (base.IsInvoking("DelayCloseSearch"))
            {
                base.CancelInvoke("DelayCloseSearch");
            }
            base.Invoke("DelayCloseSearch", 2f);
        }

        /// <summary>
        /// Only the crystal balance label depends on goods changes, so nothing else is rebuilt
        /// here.
        /// </summary>
        private void OnDataNotifyConsumptionGoodsInfoChanged(DataNotifyConsumptionGoodsInfoChanged notify)
        {
            this.SetResNum();
        }

        /// <summary>
        /// Listeners are added before the info request so its notification reaches this dialog. The
        /// flag is reset so a search click from an earlier opening cannot pop up a search window.
        /// </summary>
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyBlackCrystallChanged>("OnDataNotifyBlackCrystallChanged", new Action<DataNotifyBlackCrystallChanged>(this.OnDataNotifyBlackCrystallChanged));
            CaltariaUnityEventManager.AddListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", new Action<DataNotifyConsumptionGoodsInfoChanged>(this.OnDataNotifyConsumptionGoodsInfoChanged));
            this.showSearchWindow = false;
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowGetBlackCrystalInfo();
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyBlackCrystallChanged>("OnDataNotifyBlackCrystallChanged", new Action<DataNotifyBlackCrystallChanged>(this.OnDataNotifyBlackCrystallChanged));
            CaltariaUnityEventManager.RemoveListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", new Action<DataNotifyConsumptionGoodsInfoChanged>(this.OnDataNotifyConsumptionGoodsInfoChanged));
        }

        /// <summary>
        /// A jump opening rebuilds from the manager's cached data; jumpDict is only passed on to
        /// the base class.
        /// </summary>
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            base.SetJumpContent(jumpDict);
            this.SetContent(null);
        }

        /// <summary>
        /// Rebuilds the whole screen from HeroGrowManager's cached info and ignores data. The
        /// effect node and card light are switched off first, then switched back on only for a mine
        /// that qualifies. Null info shows the search buttons, with exploreNumber passed as both
        /// the remaining and the total count.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            BlackCrystalInfoArray blackCrystalInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetBlackCrystalInfo();
            TroleadvancedExplore4Proto mineExploreConfig = MechaReformUtil.GetMineExploreConfig();
            this.effectNode.SetActive(false);
            this.resultCardLightImg.enabled = false;
            if (blackCrystalInfo == null)
            {
                this.btnsObj1.SetActive(true);
                this.btnsObj2.SetActive(false);
                this.btnsObj3.SetActive(false);
                this.resultObj.SetActive(false);
                this.mineResObj.SetActive(false);
                this.resultCardImg.enabled = false;
                this.resultIconImg.enabled = false;
                this.leftSearchTimesText.text = Localization.GetTextFormatEx("reform_search_times", new object[] { mineExploreConfig.exploreNumber, mineExploreConfig.exploreNumber });
            }
            else
            {
                int minId = 0;
                int multTimes = 1;
                int todayPremierDigCount = 0;
                // Takes the first index whose dig multiplier is positive and reads the same index
                // of todayPremierDigCount and discoveredBlackCrystalMine, so those lists must
                // reach that index. With no positive entry, minId stays 0 and the search layout is
                // shown.
                for (int i = 0; i < blackCrystalInfo.diggedMine.Count; i++)
                {
                    if (blackCrystalInfo.diggedMine[i] > 0)
                    {
                        multTimes = blackCrystalInfo.diggedMine[i];
                        todayPremierDigCount = blackCrystalInfo.todayPremierDigCount[i];
                        minId = blackCrystalInfo.discoveredBlackCrystalMine[i];
                        break;
                    }
                }
                // A found mine shows the dig buttons, result text and reward amount. If the mine
                // has no config entry, the card images keep their previous state.
                if (minId > 0)
                {
                    this.btnsObj1.SetActive(false);
                    this.btnsObj2.SetActive(true);
                    this.resultObj.SetActive(true);
                    this.mineResObj.SetActive(true);
                    TroleadvancedMorion4Proto mineInfo = MechaReformUtil.GetMineInfo(minId);
                    if (mineInfo != null)
                    {
                        this.resultCardImg.enabled = true;
                        this.resultIconImg.enabled = true;
                        this.resultIconImg.sprite = SpriteManager.GetSprite(mineInfo.morionIcon, SpriteModule.Vip);
                        this.resultText.text = Localization.GetTextFormatEx("reform_search_result", new object[] { mineInfo.morionNameId, mineInfo.morionName });
                        this.mineResNumText.text = mineInfo.currencyInitialValue.ToString();
                        if (MechaReformUtil.WhetherShowMineEffect(minId))
                        {
                            this.effectNode.SetActive(true);
                            this.resultCardLightImg.enabled = true;
                        }
                        // Integer division compares this multiplier with the previous one: 2 then
                        // 4 gives 2 and plays the 2x badge, while 2 then 3 gives 1 and just sets
                        // x3. lastCrityNum is updated at once, so the next refresh compares
                        // against this value.
                        int crityTimes = multTimes / this.lastCrityNum;
                        this.lastCrityNum = multTimes;
                        if (crityTimes > 1)
                        {
                            this.ShowCrityFx(crityTimes, multTimes);
                        }
                        else
                        {
                            this.mineResMultText.text = "x" + multTimes;
                        }
                    }
                    // Once today's premier digs reach refineNumber, only Btns3 with the plain get
                    // remains. Otherwise Btns2 is shown and its costs are filled in for the next
                    // dig.
                    if (mineExploreConfig.refineNumber <= todayPremierDigCount)
                    {
                        this.btnsObj2.SetActive(false);
                        this.btnsObj3.SetActive(true);
                    }
                    else
                    {
                        this.btnsObj2.SetActive(true);
                        this.btnsObj3.SetActive(false);
                        this.SetDigInfo(todayPremierDigCount, mineExploreConfig.refineNumber);
                    }
                    this.leftSearchTimesText.text = string.Empty;
                }
                else
                {
                    // When no mine has been dug, searches left equal exploreNumber minus the
                    // number of discovered mines, so 5 with 2 found passes 3 and 5 to the text.
                    this.btnsObj1.SetActive(true);
                    this.btnsObj2.SetActive(false);
                    this.btnsObj3.SetActive(false);
                    this.resultObj.SetActive(false);
                    this.mineResObj.SetActive(false);
                    this.resultCardImg.enabled = false;
                    this.resultIconImg.enabled = false;
                    this.leftSearchTimesText.text = Localization.GetTextFormatEx("reform_search_times", new object[] { mineExploreConfig.exploreNumber - blackCrystalInfo.discoveredBlackCrystalMine.Count, mineExploreConfig.exploreNumber });
                }
            }
            // The activity text and end time are fetched on every rebuild; Update shows the
            // countdown only while the end time is positive.
            this.SetResNum();
            MechaReformUtil.GetReformResActivityInfo(out this.activityDesc, out this.activityEndTime);
            return this;
        }

        /// <summary>
        /// Fills both dig options for the next dig, number digTimes + 1, from
        /// MechaReformUtil.GetDigInfo. Each cost is wrapped in a rich-text color tag whose RGB hex
        /// comes from TextColorUtil for that currency and amount, and discount badges hide at zero.
        /// The perfect tip adds remaining over maximum, so 3 done of 5 shows (2/5).
        /// </summary>
        private void SetDigInfo(int digTimes, int maxDigTimes)
        {
            int normalCostType;
            int normalCost;
            int normalTipValue;
            int normalDiscount;
            int perfectCostType;
            int perfectCost;
            int perfectTipValue;
            int perfectDiscount;
            MechaReformUtil.GetDigInfo(digTimes + 1, out normalCostType, out normalCost, out normalTipValue, out normalDiscount, out perfectCostType, out perfectCost, out perfectTipValue, out perfectDiscount);
            this.normalCostImg.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)normalCostType);
            this.normalCostText.text = string.Format("<color=#{0}>{1}</color>", ColorUtility.ToHtmlStringRGB(TextColorUtil.SetExpendCurrencyColor((CurrencyType)normalCostType, normalCost)), normalCost);
            this.normalTipText.text = Localization.GetTextFormatEx("reform_search_normal_tip", new object[] { normalTipValue });
            this.normalDiscountText.text = Localization.GetTextFormatEx("te_hui_zhe_kou", new object[] { normalDiscount });
            this.normalDiscountObj.SetActive(normalDiscount > 0);
            this.perfectCostImg.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)perfectCostType);
            this.perfectCostText.text = string.Format("<color=#{0}>{1}</color>", ColorUtility.ToHtmlStringRGB(TextColorUtil.SetExpendCurrencyColor((CurrencyType)perfectCostType, perfectCost)), perfectCost);
            this.perfectTipText.text = Localization.GetTextFormatEx("reform_search_perfect_tip", new object[] { perfectTipValue }) + string.Format("({0}/{1})", maxDigTimes - digTimes, maxDigTimes);
            this.perfectDiscountText.text = Localization.GetTextFormatEx("te_hui_zhe_kou", new object[] { perfectDiscount });
            this.perfectDiscountObj.SetActive(perfectDiscount > 0);
        }

        /// <summary>
        /// Reads the BlackCrystal balance from CurrencyManager on each call and shows it as a plain
        /// integer.
        /// </summary>
        private void SetResNum()
        {
            long currencyValue = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.BlackCrystal);
            this.resNumText.text = currencyValue.ToString();
        }

        /// <summary>
        /// Plays the crit badge for a num-times step. The sprite name embeds num and the image
        /// takes its native size. It grows from 0.3 to full scale while rising from y -110 to 45
        /// over 0.5 s, then hides. Stopping all coroutines cancels an earlier multiplier pulse so
        /// two cannot fight over the text.
        /// </summary>
        private void ShowCrityFx(int num, int multTimes)
        {
            this.crityObj.SetActive(true);
            this.crityObj.transform.localPosition = new Vector3(0f, -110f, 0f);
            string resName = string.Format("ui_zodiac_{0}beibaoji", num);
            this.crityImg.sprite = SpriteManager.GetSprite(resName, SpriteModule.Common);
            this.crityImg.SetNativeSize();
            this.crityObj.transform.localScale = new Vector3(0.3f, 0.3f, 1f);
            this.crityObj.transform.DOScale(Vector3.one, 0.5f);
            this.crityObj.transform.DOLocalMoveY(45f, 0.5f, false).OnComplete(delegate {
                this.crityObj.SetActive(false);
            });
            base.StopAllCoroutines();
            base.StartCoroutine(this.TweenScale(multTimes));
        }

        /// <summary>
        /// Waits out the 0.5 s badge tween before writing the new multiplier, then scales the text
        /// to 1.5 over 0.2 s and back over 0.1 s. Each wait matches its tween, and the last
        /// assignment sets scale to exactly 1.
        /// </summary>
        private IEnumerator TweenScale(int multTimes)
        {
            this.mineResMultText.transform.localScale = Vector3.one;
            yield return new WaitForSeconds(0.5f);
            this.mineResMultText.text = "x" + multTimes;
            this.mineResMultText.transform.DOScale(Vector3.one * 1.5f, 0.2f);
            yield return new WaitForSeconds(0.2f);
            this.mineResMultText.transform.DOScale(Vector3.one, 0.1f);
            yield return new WaitForSeconds(0.1f);
            this.mineResMultText.transform.localScale = Vector3.one;
        }

        private void Update()
        {
            // Refreshes the countdown when the frame count is a multiple of the target frame rate,
            // so at 60 fps it updates every 60th frame, about once a second.
            if (((Time.frameCount % Application.targetFrameRate) == 0) && (this.activityEndTime > 0L))
            {
                string countDownTimeToEndtime = TimeUtil.GetCountDownTimeToEndtime(this.activityEndTime, out this.isEnd);
                this.activityText.text = this.activityDesc + Localization.GetTextFormatEx("huo_dong_sheng_yu_shi_jian", new object[] { countDownTimeToEndtime });
            }
            // The pulse waits while the search window is open; after that, lightShine accumulates
            // the elapsed seconds.
            if (this.enableLightShine && ((this.searchWindow == null) || !this.searchWindow.IsOpened()))
            {
                this.lightShine += Time.deltaTime;
                if (this.lightShine <= (this.TweenDuration * this.TweenTimes))
                {
                    // Alpha follows a sine shifted to start at 0. At t = 0 the angle is -π/2 and
                    // alpha is 0; at 0.15 s the angle is π/2 and alpha is 1; at 0.3 s alpha is
                    // back to 0. That gives one pulse per TweenDuration.
                    float a = (Mathf.Sin((((this.lightShine / this.TweenDuration) * 2f) - 0.5f) * 3.1415927f) / 2f) + 0.5f;
                    this.resultCardLightImg.color = new Color(1f, 1f, 1f, a);
                }
                else
                {
                    // After TweenDuration × TweenTimes seconds the pulse stops and the light stays
                    // fully opaque.
                    this.enableLightShine = false;
                    this.resultCardLightImg.color = new Color(1f, 1f, 1f, 1f);
                }
            }
        }
    }
}
