/*
 * Shows the main trial screen: current challenge type, total score, own rank and promotion state,
 * a live countdown to the activity's end, and five boss cards for the sub levels. All data is read
 * from the global TrialManager rather than from window data, so the TrialInfosReceived event
 * simply reruns SetContent. Clicking a boss card stores its sub level index and opens
 * MechaShowWindow to pick a team. The chosen ids come back through OnConfirmLienup and go to
 * TrialManager.TrialEnsureLineup.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.utils;
using System.Collections;
using Telderix.Common;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class TrialLevelInfoWindow : FullScreenWindow
    {
        private ButtonSimple backBtn;
        private Text typeNameText;
        private Image typeIconImage;
        private Text totalScoreText;
        private Text rankText;
        private Text promotionText;
        private Button ruleButton;
        private Text activityRemainTimeText;
        /// <summary>
        /// One panel per sub level; the array index is the sub level index passed to each panel.
        /// </summary>
        private TrialBossPanel[] bossPanels;

        protected override void InitUI()
        {
            backBtn = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
            backBtn.AppendClick(Close);

            ruleButton = tran.GetChildComponent<Button>("Top/RuleBtn");
            ruleButton.AppendClick(this.OnRule);
            typeNameText = tran.GetChildComponent<Text>("Top/TypeLabel/Name");
            typeIconImage = tran.GetChildComponent<Image>("Top/TypeLabel/Flag");
            totalScoreText = tran.GetChildComponent<Text>("Top/TotalScore");
            rankText = tran.GetChildComponent<Text>("Top/Rank");
            promotionText = tran.GetChildComponent<Text>("Top/Promotion");
            activityRemainTimeText = tran.GetChildComponent<Text>("Bottom/ActivityRemainTime");
   
            // Five cards are found under Center, named ChallengeCard01 through ChallengeCard05 by
            // appending i+1 to "ChallengeCard0".
            this.bossPanels = new TrialBossPanel[5];
            for (int i = 0; i < 5; i++)
            {
                TrialBossPanel bossPanel = tran.GetChildComponent<TrialBossPanel>("Center/ChallengeCard0"+(i+1));
                this.bossPanels[i] = bossPanel;
            }
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            // Paired with the removal in UnregisterEvent, so the listener is dropped when the
            // window unregisters its events.
            CaltariaUnityEventManager.AddListener("TrialInfosReceived", this.OnTrialInfosReceived);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener("TrialInfosReceived", this.OnTrialInfosReceived);
        }

        protected override void OnOpened()
        {
           
        }

        protected override void OnClosed()
        {
            
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The data argument is ignored. With no activity info yet, the window is left as it
            // was.
            TrialActivityInfo actInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetTrialActivityInfo();
            if (null == actInfo)
            {
                return this;
            }

            this.typeNameText.text = actInfo.challengeName;
            this.typeIconImage.sprite = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetIconByChallengeType(actInfo.challengeType);
            this.totalScoreText.text = Localization.GetTextFormatEx("dang_qian_zong_ji_fen", actInfo.score, ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN));

            TrialRankEntity rankEntity = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetMyRankEntity();
            // Without a rank entry, an error is logged and the rank and promotion labels keep
            // whatever they showed before.
            if (null == rankEntity)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("极限挑战|找不到我的排名信息");
                }
            }
            else
            {
                rankText.text = Localization.GetTextFormatEx("dang_qian_ming_ci", rankEntity.rank);
                promotionText.text = Localization.GetTextFormatEx("jin_ji_qing_kuang", GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetTextByTrialStatus((TrialRankStatus)rankEntity.status));
            }
            this.SetCountDown();

            // Stopping first keeps a single countdown coroutine running when content is set again,
            // which happens on every TrialInfosReceived.
            base.StopAllCoroutines();
            base.StartCoroutine(this.CountDown4Start());

            for (int i = 0; i < this.bossPanels.Length; i++)
            {
                this.bossPanels[i].SetContent(new TrialBossPanel.Data { subLevelIndex = i });
                // Plain assignment, not +=, so repeated SetInnerContent calls do not register the
                // handler twice.
                this.bossPanels[i].onChallengeButtonClicked = this.OnChallengeButtonClicked;
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnTrialInfosReceived()
        {
            // Null is enough because SetInnerContent reads everything from TrialManager and never
            // uses its argument.
            this.SetContent(null);
        }

        private void OnRule()
        {
            RuleRankEntity ruleEntity = new RuleRankEntity();
            ruleEntity.titleCn = Localization.GetTextByKey("gui_ze");
            ruleEntity.titleEn = "RULE";
            ruleEntity.rules = Localization.GetTextByKey("ji_xian_tiao_zhan_huo_dong_jie_shao");
            CommonRuleTextDialog.Show(ruleEntity, false);
        }

        private int challengeSubLevelIndex;

        private void OnChallengeButtonClicked(int subLevelIndex)
        {
            long endTime = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetActivityEndTime();
            bool ingoreServerTime = false;
            // Only the out flag is used. When it comes back true, a tip is shown and team
            // selection does not open.
            string remainTime = TimeUtil.GetCountDownTimeToEndtime(endTime, out ingoreServerTime);
            if (ingoreServerTime)
            {
                Toast.ShowTip(Localization.GetTextByKey("tiao_zhan_shi_jian_yi_jie_shu_wu_fa_ji_xu_tiao_zhan"));
                return;
            }

            // Stored before the team window opens, because OnConfirmLienup, called back later,
            // needs to know which sub level was chosen.
            this.challengeSubLevelIndex = subLevelIndex;

            TrialActivityInfo actInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetTrialActivityInfo();
            List<int> mechaList = actInfo.mechaIds;
            // Pads the lineup to at least three slots with 0, e.g. ids [12] become [12, 0, 0].
            // Lists of three or more are left unchanged.
            for (int i = mechaList.Count; i < 3; i++)
            {
                mechaList.Add(0);
            }

            MechaShowWindow window = CaltariaWinManager.GetWindow<MechaShowWindow>();
            window.Open();
            window.InitDisaplayMechaList(mechaList, MechaShowWindow.DisplayMode.SelectTeam);
            window.RunForSelectMechaTeam(new FightTypeInfo
            {
                fightType = FightType.TRIAL
            }, mechaList.ToArray(), OnConfirmLienup
            , null);
        }

        /// <summary>
        /// Callback from MechaShowWindow. The selected ids are copied into a new list and passed on
        /// with the stored sub level index.
        /// </summary>
        public void OnConfirmLienup(int[] ids)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.TrialEnsureLineup(new List<int>(ids), this.challengeSubLevelIndex);
        }

        /// <summary>
        /// Refreshes the remaining-time label once per frame. It stops after the first frame in
        /// which server time passes the activity end time.
        /// </summary>
        private IEnumerator CountDown4Start()
        {
            while (true)
            {
                // Runs before the end check, so the last pass still writes the clamped zero time
                // before the loop stops.
                this.SetCountDown();
                long endTime = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetActivityEndTime();
                long serverTime = TimeUtil.serverTime;
                if (serverTime > endTime)
                {
                    yield break;
                }
                yield return null;
            }
        }

        private void SetCountDown()
        {
            long endTime = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetActivityEndTime();
            long serverTime = TimeUtil.serverTime;
            // The difference is divided by 1000 into whole seconds, e.g. 90500 gives 90. Anything
            // past the end is clamped to 0.
            long remainTime = (endTime - serverTime) / 1000;
            if (remainTime < 0)
            {
                remainTime = 0;
            }
            this.activityRemainTimeText.text = Localization.GetTextFormatEx("huo_dong_sheng_yu_shi_jian",UIMappings.ToHmsTime(remainTime, "{0}:{1}:{2}"));
        }
    }
}
