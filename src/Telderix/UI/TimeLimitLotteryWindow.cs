/*
 * Runs a full-screen limited-time lottery window. It reads the activity and recruit state from
 * ActivityManager and fills the prize cells, the lucky-value bar, the cost labels and the
 * times-reward chest, then shows a 3D model on a platform. Draws and chest claims go to the server
 * through RequestLottery. The server's draw results arrive as the OnTimeLimitLotteryResult event,
 * which moves a highlight around ten cell positions and then opens the result window. canClick
 * blocks the buttons while a draw animates, and Update drives the delayed chest counter, the
 * countdown text and the visibility of two particle effects.
 */
using AssetFrameWork;
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.activity;
using Telderix.Common;

namespace Telderix.UI
{
    public class TimeLimitLotteryWindow : FullScreenWindow
    {
        /// <summary>
        /// Rich-text wrapper: {0} is a hex colour written without the leading '#', and {1} is the
        /// text to colour.
        /// </summary>
        private const String strTemplate = "<color=#{0}>{1}</color>";
        /// <summary>
        /// Activity type used both to look up the activity info and to send reward requests.
        /// </summary>
        private int ActivityType = 17;
        /// <summary>
        /// Sequence of the activity, copied from the activity info in SetContent. While it is 0,
        /// draw buttons, chest clicks and info requests do nothing.
        /// </summary>
        private int ActivityId;
        /// <summary>
        /// Activity end time in the same unit as TimeUtil.serverTime. Update subtracts the server
        /// time from it and divides by 1000 to get whole seconds.
        /// </summary>
        private long ActivityEndTime;
        private Transform modelTrans;
        private Transform splashTran;
        private Transform transparentTran;
        private Text titleCN, titleEN;
        private Image luckyNumLight;
        private Image luckyNumImg;
        private Text luckyNumText;
        private Text activityTimeText;
        private Text activityDescText;
        private Text bonusItemText;
        private Image oneTimeCostIcon, tenTimesCostIcon;
        private Text oneTimeCostValue, tenTimesCostValue;
        private List<TimeLimitLotteryCell> mCells;
        private GameObject rewardChestObj;
        private Image chestImg;
        private Text chestNumText;
        private UISpriteAnimationFxLoader fxLoader;
        /// <summary>
        /// Times-reward tier the chest currently shows, chosen in SetContent.
        /// </summary>
        private TtimelimitrecruitTimesreward4Proto timesConfig;
        /// <summary>
        /// True when timesConfig is a tier that has been reached but not yet claimed. In that case
        /// a chest click claims it (request type 3) and the chest effect plays.
        /// </summary>
        private Boolean timesReached;
        /// <summary>
        /// Hex RGBA string of the highlight text colour, filled in by SetLocalization and used as
        /// {0} of strTemplate.
        /// </summary>
        private String textColor;
        /// <summary>
        /// Countdown format with placeholders {0} to {3} for days, hours, minutes and seconds, each
        /// wrapped in the highlight colour.
        /// </summary>
        private String titleTemplate;
        /// <summary>
        /// Id of the model currently shown. ShowMecha only reloads when the requested id differs,
        /// so resetting this to 0 forces a reload on the next SetContent.
        /// </summary>
        private int showMechaId;
        /// <summary>
        /// Seconds left before the chest counter text is refreshed; a value of 0 or less means no
        /// refresh is pending. Update counts it down and calls SetChestNum when it crosses zero.
        /// </summary>
        private float chestNumDelay;
        /// <summary>
        /// Purchase count shown on the left of the chest counter, taken from recruitInfo.buyCount.
        /// </summary>
        private int currentNum;
        /// <summary>
        /// Tier threshold shown on the right of the chest counter.
        /// </summary>
        private int targetNum;
        /// <summary>
        /// False from the start of a draw animation until ShowLotteryResult runs. While false,
        /// every button handler here does nothing.
        /// </summary>
        private Boolean canClick = true;
        /// <summary>
        /// Holds all results of the last draw. Only the first result drives the highlight, but
        /// every result becomes a reward in ShowLotteryResult.
        /// </summary>
        private List<Int32> randomResults = new List<int>();
        private Boolean particleLoaded;
        private GameObject particleEffect_jinse;
        private GameObject particleEffec_zise;
        /// <summary>
        /// Filled by OnLottery; each entry is how long the highlight stays on one step.
        /// </summary>
        private float[] cycleTime;    //随机动画时间
        /// <summary>
        /// Cell index where the highlight last stopped. The next animation starts from this index.
        /// </summary>
        private int lastIndex;    //最后一次index
        /// <summary>
        /// Mirrors the NoAnim toggle. When true, the highlight jumps straight to the result with no
        /// stepping.
        /// </summary>
        private Boolean noAnim;

        protected override void InitUI()
        {
            // Looks up every widget once by its path in the hierarchy, so any renamed child in the
            // prefab breaks this lookup.
            Button backBtn = MonoExt.GetChildComponent<Button>(transform, "TopBar/Back");
            MonoExt.AppendClick(backBtn, OnClickBackBtn);
            Transform content = transform.FindChild("Content");
            Button oneTimeBtn = MonoExt.GetChildComponent<Button>(transform, "Content/OneTime");
            MonoExt.AppendClick(oneTimeBtn, OnClickLotteryBtn);
            Button tenTimesBtn = MonoExt.GetChildComponent<Button>(transform, "Content/TenTimes");
            MonoExt.AppendClick(tenTimesBtn, OnClickLotteryTenTimesBtn);
            Button rankBtn = MonoExt.GetChildComponent<Button>(transform, "Content/Rule");
            MonoExt.AppendClick(rankBtn, OnClickRuleBtn);
            Toggle togBtn = MonoExt.GetChildComponent<Toggle>(transform, "Content/NoAnim");
            togBtn.onValueChanged.AddListener(OnToggleValueChanged);
            ButtonDrag drag = MonoExt.GetChildComponent<ButtonDrag>(transform, "Left/Drag/Drag");
            drag.onDrag.AddListener(OnDragModel);
            titleCN = MonoExt.GetChildComponent<Text>(transform, "TopBar/Titles/TextCN");
            titleEN = MonoExt.GetChildComponent<Text>(transform, "TopBar/Titles/TextEN");
            // Prize cells are taken in hierarchy order under Root. Both the animation (indices 0
            // to 9) and LoadParticle (indices 0 and 5) depend on that order.
            mCells = MonoExt.GetChildComponents<TimeLimitLotteryCell>(transform, "Content/List/Root");
            // Splash marks the current highlight cell, and Transparent trails one step behind it.
            splashTran = transform.FindChild("Content/List/Root/Splash");
            transparentTran = transform.FindChild("Content/List/Root/Transparent");
            rewardChestObj = transform.FindChild("RewardChest").gameObject;
            chestImg = MonoExt.GetChildComponent<Image>(transform, "RewardChest/Icon");
            chestNumText = MonoExt.GetChildComponent<Text>(transform, "RewardChest/Text");
            fxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(transform, "RewardChest/RewardBox");
            MonoExt.AppendClick(MonoExt.GetChildComponent<ButtonSimple>(transform, "RewardChest"), OnClickRewardChestBtn);
            luckyNumLight = MonoExt.GetChildComponent<Image>(transform, "Left/Lucky/Light");
            luckyNumImg = MonoExt.GetChildComponent<Image>(transform, "Left/Lucky/Progress");
            luckyNumText = MonoExt.GetChildComponent<Text>(transform, "Left/Lucky/Value");
            activityTimeText = MonoExt.GetChildComponent<Text>(transform, "Left/Lucky/Period");
            activityDescText = MonoExt.GetChildComponent<Text>(transform, "Left/Lucky/Desc");
            bonusItemText = MonoExt.GetChildComponent<Text>(transform, "Left/Lucky/Bonus");
            oneTimeCostIcon = MonoExt.GetChildComponent<Image>(transform, "Left/Item/OneTime/MoneyIcon");
            oneTimeCostValue = MonoExt.GetChildComponent<Text>(transform, "Left/Item/OneTime/CostValue");
            tenTimesCostIcon = MonoExt.GetChildComponent<Image>(transform, "Left/Item/TenTimes/MoneyIcon");
            tenTimesCostValue = MonoExt.GetChildComponent<Text>(transform, "Left/Item/TenTimes/CostValue");
            // Must run before SetContent, because textColor and titleTemplate are used there and
            // in Update.
            SetLocalization();
        }

        private void SetLocalization()
        {
            Color color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN);
            textColor = ColorUtility.ToHtmlStringRGBA(color);
            String template = Localization.GetTextByKey("armyRoast_leftTimeTitle");
            String dayTxt = Localization.GetTextByKey("common_shijian_tian");
            String hourTxt = Localization.GetTextByKey("common_shijian_xiaoshi");
            String minuteTxt = Localization.GetTextByKey("common_shijian_fen");
            String secondTxt = Localization.GetTextByKey("common_shijian_miao");
            // Example: with the values 1, 2, 3 and 4 the template reads the left-time title, then
            // " 1 " and the day word, " 2 " and the hour word, and so on, each number coloured.
            titleTemplate = template;
            titleTemplate += "<color=#" + textColor + "> {0} </color>" + dayTxt;
            titleTemplate += "<color=#" + textColor + "> {1} </color>" + hourTxt;
            titleTemplate += "<color=#" + textColor + "> {2} </color>" + minuteTxt;
            titleTemplate += "<color=#" + textColor + "> {3} </color>" + secondTxt;
        }

        protected override void OnOpened()
        {
            // Resetting showMechaId makes the next SetContent show the model again, even if the id
            // is unchanged.
            this.canClick = true;
            this.showMechaId = 0;
        }

        protected override void OnClosed()
        {
            this.canClick = true;
            this.showMechaId = 0;
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnActivityInfoChanged);
            CaltariaUnityEventManager.AddListener<List<int> >("OnTimeLimitLotteryResult", OnLotteryResult);
            CaltariaUnityEventManager.AddListener<TimeLimitRecruit>("OnTimeLimitLotteryNotify", OnLotteryNotify);
            // Sends a request only once ActivityId has been set by an earlier SetContent. Before
            // that, ActivityId is 0 and nothing is sent.
            RequestActivityInfo();
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnActivityInfoChanged);
            CaltariaUnityEventManager.RemoveListener<List<int> >("OnTimeLimitLotteryResult", OnLotteryResult);
            CaltariaUnityEventManager.RemoveListener<TimeLimitRecruit>("OnTimeLimitLotteryNotify", OnLotteryNotify);
        }

        #region implement
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent();
        }

        protected override UIWindow SetInnerContent(object data)
        {
            SetContent();
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }
        #endregion

        protected override void OnSubDisable()
        {
            base.OnSubDisable();
            this.canClick = true;
            this.showMechaId = 0;
        }

        private void SetContent()
        {
            // With no activity of this type, the window closes at once and nothing else is filled
            // in.
            ActivitiesInfo4Client info = ActivityManager.Instance.GetSpecificActivityInfoByType(ActivityType);
            if (info == null)
            {
                Close();
                return;
            }
            // Default model id, used when the base config gives 0 for showMechaId.
            int showMechaID = 10005;
            titleCN.text = info.activityName;
            titleEN.text = string.Empty;
            ActivityEndTime = info.endTime;
            ActivityId = info.activitySeq;
            TimeLimitRecruit recruitInfo = ActivityManager.Instance.GetTimeLimitRecruitInfo();
            List<TtimelimitrecruitBaseconfig4Proto> baseConfigs = recruitInfo.baseConfigArray;
            List<TtimelimitrecruitShow4Proto> showConfigs = recruitInfo.showConfigArray;
            List<TtimelimitrecruitTimesreward4Proto> timesConfigs = recruitInfo.TimesrewardConfigArray;
            if (showConfigs.Count > 0)
            {
                // Fills only as many cells as both lists allow. Extra configs or extra cells are
                // left untouched.
                for (int i = 0; i < showConfigs.Count && i < mCells.Count; i++)
                {
                    mCells[i].SetContent(showConfigs[i]);
                }
            }
            if (timesConfigs.Count > 0)
            {
                TtimelimitrecruitTimesreward4Proto targetConfig = null, finalConfig = null;
                // Example with tiers of 10, 30 and 50, buyCount 35 and pickedTimes 10. The 10 tier
                // is claimed, so targetConfig becomes the 30 tier and finalConfig the 50 tier, and
                // the chest shows 35/30 with the effect on. With pickedTimes 30 there is no
                // target, so the chest shows 35/50.
                for (int i = 0; i < timesConfigs.Count; ++i)
                {
                    TtimelimitrecruitTimesreward4Proto config = timesConfigs[i];
                    // First tier reached by purchases but not yet claimed; only the first match is
                    // kept.
                    if (targetConfig == null && recruitInfo.buyCount >= config.times && recruitInfo.pickedTimes < config.times)
                    {
                        targetConfig = config;
                    }
                    // First tier not yet reached by purchases.
                    if (finalConfig == null && recruitInfo.buyCount < config.times)
                    {
                        finalConfig = config;
                    }
                }
                // Every tier has been passed. While there is at least one purchase, the last tier
                // is shown.
                if (finalConfig == null && recruitInfo.buyCount > 0)
                {
                    finalConfig = timesConfigs[timesConfigs.Count - 1];
                }
                if (targetConfig != null)
                {
                    timesConfig = targetConfig;
                    timesReached = true;
                }
                else
                {
                    timesConfig = finalConfig;
                    timesReached = false;
                }
                rewardChestObj.SetActive(true);
                chestImg.sprite = SpriteManager.GetSprite(timesConfig.itemIcon, SpriteModule.Common);
                chestImg.SetNativeSize();

                currentNum = recruitInfo.buyCount;
                targetNum = timesConfig.times;
                // Sets the delay only when none is pending, so a longer delay set by a running
                // draw animation is not cut short.
                if (chestNumDelay <= 0)
                {
                    chestNumDelay = 0.5f;
                }
            }
            if (baseConfigs.Count > 0)
            {
                TtimelimitrecruitBaseconfig4Proto baseConfig = baseConfigs[0];
                // The free-draw count in the description is the constant 1, coloured like the
                // lucky value.
                String freeStr = String.Format(strTemplate, textColor, 1);
                String descStr = String.Format(strTemplate, textColor, baseConfig.onceLuck);
                activityDescText.text = Localization.GetTextFormatEx("time_limit_lottery_desc", freeStr, descStr);
                if (baseConfig.showMechaId != 0)
                {
                    showMechaID = baseConfig.showMechaId;
                }
                RewardEntity reward = PackageManager.Instance.GetRewardById(baseConfig.onceAwardId, baseConfig.onceAwardNum);
                bonusItemText.text = Localization.GetTextFormatEx("time_limit_lottery_bonus", reward.ItemNameWithQualityColor);
            }
            // Reuses the notify handler so the lucky bar and cost labels come from the same
            // recruitInfo.
            OnLotteryNotify(recruitInfo);
            ShowMecha(showMechaID);
            LoadParticle();
        }

        private void ShowMecha(int mechaId)
        {
            if (this.showMechaId != mechaId)
            {
                this.showMechaId = mechaId;
                TtransformerPropertyinfo4Proto proto = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(showMechaId);
                // The coroutine runs on GecaoshoulieGameManager, not on this window, so
                // StopAllCoroutines in this window does not stop it.
                GecaoshoulieGameManager.Instance.StartCoroutine(DelayShowMecha(proto));
            }
        }

        /// <summary>
        /// Shows "current/target". For example, 35 purchases against a tier of 30 shows "35/30".
        /// </summary>
        private void SetChestNum()
        {
            chestNumText.text = currentNum + "/" + targetNum;
            if (timesReached)
            {
                fxLoader.Play();
            }
            else
            {
                fxLoader.Stop();
            }
        }

        void Update()
        {
            // Delayed chest counter refresh. It fires once, on the frame where the remaining time
            // drops to 0 or below.
            if (chestNumDelay > 0)
            {
                chestNumDelay -= Time.deltaTime;
                if (chestNumDelay <= 0)
                {
                    SetChestNum();
                }
            }
            // Refreshes the countdown on frames whose number is a multiple of the target frame
            // rate. The text is left as it was once the end time has passed.
            if (Time.frameCount % Application.targetFrameRate == 0)
            {
                long timeDiff = ActivityEndTime - TimeUtil.serverTime;
                timeDiff = timeDiff / 1000;
                if (timeDiff > 0)
                {
                    // Example: 90061 seconds splits into 1 day, 1 hour, 1 minute and 1 second.
                    long day = timeDiff / (24 * 3600);
                    long hour = (timeDiff % (24 * 3600)) / 3600;
                    long minute = (timeDiff % 3600) / 60;
                    long second = timeDiff % 60;
                    activityTimeText.text = String.Format(titleTemplate, day, hour, minute, second);
                }
            }

            // Every fifth frame, shows the two particle effects only while this window is visible
            // on top. SetActive is called only when the state actually changes.
            if (Time.frameCount % 5 == 0)
            {
                bool showEffects = CheckIfOnTopOfScreen();
                if (particleEffect_jinse != null && particleEffect_jinse.activeSelf != showEffects)
                {
                    particleEffect_jinse.SetActive(showEffects);
                }
                if (particleEffec_zise != null && particleEffec_zise.activeSelf != showEffects)
                {
                    particleEffec_zise.SetActive(showEffects);
                }
            }
        }

        /// <summary>
        /// Returns false while any of the listed windows is open. Otherwise it returns true only
        /// when this window is at the head of the window stack.
        /// </summary>
        private bool CheckIfOnTopOfScreen()
        {
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(PanelDialog).Name))
            {
                return false;
            }
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(GoldBuyWindow).Name))
            {
                return false;
            }
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(ActionPointBuyWindow).Name))
            {
                return false;
            }
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(WillGetRewardWindow).Name))
            {
                return false;
            }
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(RewardWindow).Name))
            {
                return false;
            }

            return CaltariaWinManager.Instance.IsWindowAtStackHead(this);
        }

        private void OnLotteryNotify(TimeLimitRecruit lotteryInfo)
        {
            // Lucky value as a fraction of the maximum. For example, 50 out of 100 gives 0.5,
            // which fills half the bar and puts the light at x = 310 * 0.5 - 160 = -5.
            float rate = lotteryInfo.crtLuckNum / (lotteryInfo.maxMaxNum * 1f);
            luckyNumImg.fillAmount = rate;
            // The light is hidden near both ends of the bar: at or below 0.08, and at or above
            // 0.94.
            luckyNumLight.enabled = rate > 0.08f && rate < 0.94f;
            luckyNumLight.transform.localPosition = new Vector3(310 * rate - 160, 2, 0);

            luckyNumText.text = lotteryInfo.crtLuckNum + "/" + lotteryInfo.maxMaxNum;
            // Reads the first base config with no count check, so baseConfigArray must not be
            // empty here.
            TtimelimitrecruitBaseconfig4Proto baseInfo = lotteryInfo.baseConfigArray[0];
            // Single-draw cost has three cases. Free draws left show the free count with no icon.
            // Otherwise, enough owned items show "owned/required" with the item icon. Otherwise,
            // the currency icon and price are shown.
            if (lotteryInfo.todayLeftFreeCount > 0)
            {
                oneTimeCostIcon.gameObject.SetActive(false);
                String freeTimesStr = String.Format(strTemplate, textColor, lotteryInfo.todayLeftFreeCount);
                oneTimeCostValue.text = Localization.GetTextFormatEx("time_limit_lottery_free_times", freeTimesStr);
            }
            else
            {
                oneTimeCostIcon.gameObject.SetActive(true);
                // Uses the item count from GetProp with no null check.
                BackPackItemInfo bpItem = PackageManager.Instance.GetProp(baseInfo.onceItemId);
                if (bpItem.itemCount >= baseInfo.onceItemNum)
                {
                    oneTimeCostIcon.sprite = PackageUtil.GetIconOfBackpackItem(baseInfo.onceItemId);
                    String htmlString = ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
                    oneTimeCostValue.text = string.Format("<color={2}>{0}</color>/{1}", bpItem.itemCount, baseInfo.onceItemNum, htmlString);
                }
                else
                {
                    oneTimeCostIcon.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)baseInfo.onceRecruitMoneyType);
                    Color color = TextColorUtil.SetExpendCurrencyColor((CurrencyType)baseInfo.onceRecruitMoneyType, baseInfo.onceRecruitMoney);
                    String htmlString = ColorUtility.ToHtmlStringRGBA(color);
                    oneTimeCostValue.text = String.Format(strTemplate, htmlString, baseInfo.onceRecruitMoney.ToString());
                }
            }
            // The ten-times cost has no free case. It shows owned items when there are enough, and
            // the currency price otherwise.
            BackPackItemInfo moreBpItem = PackageManager.Instance.GetProp(baseInfo.moreItemId);
            if (moreBpItem.itemCount >= baseInfo.moreItemNum)
            {
                tenTimesCostIcon.sprite = PackageUtil.GetIconOfBackpackItem(baseInfo.moreItemId);
                String htmlString = ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
                tenTimesCostValue.text = string.Format("<color={2}>{0}</color>/{1}", moreBpItem.itemCount, baseInfo.moreItemNum, htmlString);
            }
            else
            {
                tenTimesCostIcon.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)baseInfo.moreRecruitMoneyType);
                Color color = TextColorUtil.SetExpendCurrencyColor((CurrencyType)baseInfo.moreRecruitMoneyType, baseInfo.moreRecruitMoney);
                String htmlString = ColorUtility.ToHtmlStringRGBA(color);
                tenTimesCostValue.text = String.Format(strTemplate, htmlString, baseInfo.moreRecruitMoney.ToString());
            }
        }

        IEnumerator DelayShowMecha(TtransformerPropertyinfo4Proto proto)
        {
            // Waits one frame before building the platform model.
            yield return null;
            MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha(proto.mechaId);
            // Clears the previous platform model before the new one is created and assigned to
            // modelTrans.
            MechaRunwayUtil.ClearPlatformModel();
            UIMappings.ShowOrGetPlatform();
            modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel(mechaInfo);
            // Finds the action config whose modelName matches the shown model. If one is found,
            // the model is turned about Y to its configured display angle.
            TmodelActionreqinfo4Proto tap = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s =>
            {
                return s.modelName == proto.modelName;
            });
            if (tap != null)
            {
                Quaternion qua = Quaternion.identity;
                qua.eulerAngles = new Vector3(0, tap.modelShowAngleForUi, 0);
                modelTrans.localRotation = qua;
            }
            UIMappings.SetPlatformAnimation("paihangbang");
            UIMappings.PlayZhanShi(modelTrans);
            UIMappings.HideFlag();
        }

        private void OnClickBackBtn()
        {
            if (canClick)
            {
                // Stops this window's coroutines, such as the highlight animation, before hiding
                // the platform and closing.
                StopAllCoroutines();
                UIMappings.HidePlatform();
                Close();
            }
        }

        public void OnClickLotteryBtn()
        {
            if (ActivityId != 0 && canClick)
            {
                // Request type 1 is a single draw, type 2 a ten-times draw, and type 3 a chest
                // claim.
                this.RequestLottery(1);
            }
        }

        public void OnClickLotteryTenTimesBtn()
        {
            if (ActivityId != 0 && canClick)
            {
                this.RequestLottery(2);
            }
        }

        private void OnClickRewardChestBtn()
        {
            if (ActivityId != 0 && canClick)
            {
                if (timesReached)
                {
                    this.RequestLottery(3);
                }
                else if (timesConfig != null)
                {
                    // When the tier is not yet reached, the chest click only previews its rewards.
                    List<RewardEntity> rewards = PackageManager.Instance.GetRewardInfos(timesConfig.itemReward);
                    CaltariaWinManager.Show<WillGetRewardWindow>(rewards);
                }
            }
        }

        /// <summary>
        /// Serialises a fetch object holding the request type with protobuf-net, then sends its
        /// bytes with the activity sequence and type.
        /// </summary>
        private void RequestLottery(int pType)
        {
            // Clears LotteryManager's mecha active record before each request.
            LotteryManager.Instance.ClearMechaActiveRecord();
            TimeLimitRecruitFetchObject resquest = new TimeLimitRecruitFetchObject();
            resquest.type = pType;
            MemoryStream buffer = new MemoryStream();
            Serializer.Serialize<TimeLimitRecruitFetchObject>(buffer, resquest);
            ActivityManager.Instance.ActivityfetchAvailableActivityReward(ActivityId, this.ActivityType, buffer.ToArray());
        }

        private void OnToggleValueChanged(bool isOn)
        {
            noAnim = isOn;
        }

        private void OnClickRuleBtn()
        {
            if (canClick)
            {
                String rules = Localization.GetTextByKey("time_limit_lottery_rule");
                RuleRankEntity entity = new RuleRankEntity()
                {
                    titleCn = Localization.GetTextByKey("gui_ze"),
                    titleEn = "RULE",
                    rules = rules
                };
                CommonRuleTextDialog.Show(entity, false);
            }
        }

        void OnDragModel(Vector2 delta)
        {
            if (modelTrans != null)
            {
                // Only horizontal drag rotates the model. The axis is the cross product of (-dx,
                // 0, 0) with Vector3.back, which gives (0, -dx, 0). For example, dx = 5 turns the
                // model 5 degrees about world -Y, and dx = -5 turns it the other way.
                delta.y = 0;
                delta.x *= -1;
                modelTrans.Rotate(Vector3.Cross(delta, Vector3.back).normalized, delta.magnitude, Space.World);
            }
        }

        private void LoadParticle()
        {
            // Runs once per window instance. The two effects are built once and then only shown or
            // hidden by Update.
            if (!particleLoaded)
            {
                AssetManager.Instance.Add("effect_ui_xianshizhaomu_20", false);
                AssetManager.Instance.Add("effect_ui_xianshizhaomu(zise)_21", false);
                if (particleEffect_jinse == null)
                {
                    GameObject particlePrefab = AssetManager.Instance.GetAsset<GameObject>("effect_ui_xianshizhaomu_20");
                    particleEffect_jinse = GameObject.Instantiate(particlePrefab);
                    // Needs at least six prize cells, because the second effect is parented to
                    // mCells[5].
                    particleEffect_jinse.transform.parent = mCells[0].transform;
                    particleEffect_jinse.transform.Normalize();
                    PCNut.ModifyShader(particleEffect_jinse);
                    particleEffect_jinse.transform.localPosition = new Vector3(-2, 2, 0);
                    ParticleSystem[] part = particleEffect_jinse.GetComponentsInChildren<ParticleSystem>();
                    // The first two child particle systems are rescaled only when more than two
                    // are found.
                    if (part != null && part.Length > 2)
                    {
                        part[0].transform.localScale = new Vector3(0.4f, 0.34f, 0);
                        part[1].transform.localScale = new Vector3(0.4f, 0.34f, 0);
                    }
                    UIDepth depth = particleEffect_jinse.gameObject.AddComponent<UIDepth>();
                    Canvas canvas = this.GetComponent<Canvas>();
                    // Sorted one order above this window's canvas, so the effect draws over the
                    // cells.
                    depth.order = canvas.sortingOrder + 1;
                    depth.renderQueue = 100000;
                    depth.SetDepth();
                    particleEffect_jinse.SetLayerInChildren("UI");
                }
                if (particleEffec_zise == null)
                {
                    GameObject particlePrefab = AssetManager.Instance.GetAsset<GameObject>("effect_ui_xianshizhaomu(zise)_21");
                    particleEffec_zise = GameObject.Instantiate(particlePrefab);
                    particleEffec_zise.transform.parent = mCells[5].transform;
                    particleEffec_zise.transform.Normalize();
                    PCNut.ModifyShader(particleEffec_zise);
                    particleEffec_zise.AddComponent<CaltariaSimpleParticleScaler>().SetParticleScale(1);
                    UIDepth depth = particleEffec_zise.gameObject.AddComponent<UIDepth>();
                    Canvas canvas = this.GetComponent<Canvas>();
                    depth.order = canvas.sortingOrder + 1;
                    depth.renderQueue = 100000;
                    depth.SetDepth();
                    particleEffec_zise.SetLayerInChildren("UI");
                }
                particleLoaded = true;
            }
        }

        private void RequestActivityInfo()
        {
            if(ActivityId != 0)
            {
                ActivityManager.Instance.ActivitygetSpecificActivityInfo(ActivityType, ActivityId);
            }
        }

        private void OnActivityInfoChanged()
        {
            SetContent(null);
        }

        private void OnLotteryResult(List<Int32> results)
        {
            randomResults.Clear();
            randomResults.AddRange(results);
            // An empty result list does not animate; it only re-enables the buttons.
            if (results.Count > 0)
            {
                OnLottery(results[0]);
            }
            else
            {
                canClick = true;
            }
        }

        private void OnLottery(int random)
        {
            canClick = false;
            if (mCells != null)
            {
                // UnityEngine.Random.Range with int arguments excludes the maximum, so round is 2
                // here.
                int round = UnityEngine.Random.Range(2, 3);
                // Number of highlight steps, counted from lastIndex. For example, round 2, random
                // 3 and lastIndex 7 give 20 + 3 - 7 = 16 steps. These end on cell (16 - 1 + 7) %
                // 10 = 2, which is random - 1.
                int cycle = round * 10 + random - lastIndex;
                float time = 0;
                if (!noAnim)
                {
                    cycleTime = new float[cycle];
                    // All but the last ten steps last 0.05 s. In the example, that is 6 steps
                    // taking 0.3 s.
                    for (int i = 0; i < cycle - 10; i++)
                    {
                        cycleTime[i] = 0.05f;
                        time += cycleTime[i];
                    }
                    int add = 0;
                    // The last ten steps slow down. Step k (0 to 9) lasts 0.1 + 0.07k seconds,
                    // with an extra (k - 7) * 0.07 s from k = 8. Together they take 4.36 s, so the
                    // example totals 4.66 s.
                    for (int i = cycle - 10; i < cycle; i++)
                    {
                        cycleTime[i] = 0.1f + add * 0.07f;
                        if (add > 6)
                        {
                            cycleTime[i] += (add - 7) * 0.07f;
                        }
                        time += cycleTime[i];
                        add++;
                    }
                    // The chest counter refreshes one second after the animation ends. In the
                    // example, that is after 5.66 s.
                    chestNumDelay = time + 1;
                    // Stops any running animation before a new one starts from the current
                    // lastIndex.
                    StopAllCoroutines();
                    StartCoroutine(OnLotteryCircle());
                }
                else
                {
                    // Same end cell as the animated path, reached at once.
                    int index = (cycle + lastIndex - 1) % 10;
                    lastIndex = index;
                    splashTran.localPosition = mCells[index].transform.localPosition;
                    transparentTran.localPosition = splashTran.localPosition;
                    ShowLotteryResult();
                }
            }
        }

        IEnumerator OnLotteryCircle()
        {
            int index = 0;
            int mod = 0;
            // Each step puts Splash on cell (index + lastIndex) % 10 and moves Transparent to
            // Splash's previous spot. The first step starts on the cell where the last draw
            // stopped.
            while (index < cycleTime.Length)
            {
                mod = (index + lastIndex) % 10;
                if (index > 0)
                {
                    transparentTran.localPosition = splashTran.localPosition;
                }
                splashTran.localPosition = mCells[mod].transform.localPosition;
                yield return new WaitForSeconds(cycleTime[index]);
                index++;
            }
            // Remembers the end cell so the next draw starts from it.
            lastIndex = mod;
            transparentTran.localPosition = splashTran.localPosition;
            ShowLotteryResult();
        }

        private void ShowLotteryResult()
        {
            TimeLimitRecruit info = ActivityManager.Instance.GetTimeLimitRecruitInfo();
            List<TtimelimitrecruitShow4Proto> showConfigs = info.showConfigArray;
            List<RewardEntity> rewards = new List<RewardEntity>();
            if (showConfigs.Count > 0)
            {
                for (int i = 0; i < randomResults.Count; i++)
                {
                    // Results are 1-based positions in showConfigs. Results past the end of the
                    // list add no reward.
                    int index = randomResults[i] - 1;
                    if (index < showConfigs.Count)
                    {
                        TtimelimitrecruitShow4Proto config = showConfigs[index];
                        RewardEntity reward = PackageManager.Instance.GetRewardById(config.itemId, config.itemNum);
                        rewards.Add(reward);
                    }
                }
            }

            // Re-enables the buttons and, if no delay is pending, schedules the chest counter
            // refresh.
            canClick = true;
            if (chestNumDelay <= 0)
            {
                chestNumDelay = 0.5f;
            }
            // More than one reward opens the result window in ten-draw mode; otherwise it opens in
            // one-draw mode.
            RecruitTime recruitTime = rewards.Count > 1 ? RecruitTime.Ten : RecruitTime.One;
            CaltariaWinManager.Show<LotteryRecruitResultWindow>(new LotteryRecruitResultWindow.Data()
            {
                recruitType = RecruitLotteryType.TimeLimit,
                recruitTime = recruitTime,
                rewards = rewards
            });
        }
    }
}
