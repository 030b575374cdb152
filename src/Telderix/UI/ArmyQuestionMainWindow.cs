/*
 * Drives the group question activity window. It fills the question, up to four options, progress,
 * the correct-answer count, the help button and two reward boxes from the ArmyRoastManager
 * singleton. When the activity is not available, it switches to a results-only view. InitUI binds
 * every child widget once by path, and SetInnerContent then reads manager state to fill them. An
 * option click stores the chosen index in the manager and redraws the highlights. The
 * ShowAnswerResult coroutine plays the right or wrong panel and the reward fly animations for a
 * submit response, while Update refreshes the two countdown texts.
 */
using net.telderix.gecaoshoulie.mgameproto.armyroast;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    [UnityEngine.DisallowMultipleComponent]
    public class ArmyQuestionMainWindow : Dialog
    {
        private Button closeBtnButton;
        private Text activityCountDownTextText;
        private Text progressTextText;
        private Text timeCountDownTextText;
        private Transform questionPanel1Transform;
        private Text questionTitleTextText;
        private Image rightPanelImage;
        private Image wrongPanelImage;

        private Transform optionAreaTransform;
        /// <summary>
        /// Sized to two in InitUI. SetInnerContent hides any box that has no matching reward
        /// threshold.
        /// </summary>
        private RewardBoxCell[] rewardBoxCells;

        private Text rightNumTextText;
        private Button seakHelpBtnButton;
        private Text seakHelpBtnText;
        private Text statusTextText;

        /// <summary>
        /// Four fixed slots bound to children Option1 to Option4. A question with fewer options
        /// hides the unused slots.
        /// </summary>
        private ArmyQuestionOptionCell[] optionCells = new ArmyQuestionOptionCell[4];


        /// <summary>
        /// Hidden at init. The reward rows are filled through ClearAndFill on this cell rather than
        /// by showing it.
        /// </summary>
        private ArmyQuestionRewardCell questionRewardCellTpl;

        /// <summary>
        /// Five slots for the flying reward texts, so at most five rewards from one answer are
        /// animated.
        /// </summary>
        private ArmyQuestionAnimationCell[] animationCells = new ArmyQuestionAnimationCell[5];

        public ArmyQuestionMainWindow()
        {

        }

        protected override void InitUI()
        {
            closeBtnButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtnButton.AppendClick(Close);

            activityCountDownTextText = tran.GetChildComponent<Text>("Content/QuestionPanel1/ActivityCountDownInfo/ActivityCountDownText");
            progressTextText = tran.GetChildComponent<Text>("Content/QuestionPanel1/ProgressInfo/ProgressText");
            timeCountDownTextText = tran.GetChildComponent<Text>("Content/QuestionPanel1/TimeInfo/TimeCountDownText");
            questionPanel1Transform = tran.GetChildComponent<Transform>("Content/QuestionPanel1");

            questionTitleTextText = tran.GetChildComponent<Text>("Content/QuestionPanel2/OptionArea/QuestionTitleText");

            // Child names are numbered from 1 while array indices start at 0, so slot i binds to
            // Option(i+1). The same holds for RewardBoxCell and AnimationCell below.
            for (int i = 0; i < optionCells.Length; i++)
            {
                optionCells[i] = tran.GetChildComponent<ArmyQuestionOptionCell>("Content/QuestionPanel2/OptionArea/Option" + (i + 1));
            }
            rightPanelImage = tran.GetChildComponent<Image>("Content/QuestionPanel2/OptionArea/RightPanel");
            wrongPanelImage = tran.GetChildComponent<Image>("Content/QuestionPanel2/OptionArea/WrongPanel");
            optionAreaTransform = tran.GetChildComponent<Transform>("Content/QuestionPanel2/OptionArea");

            rewardBoxCells = new RewardBoxCell[2];

            for (int i = 0; i < rewardBoxCells.Length; i++)
            {
                rewardBoxCells[i] = tran.GetChildComponent<RewardBoxCell>("Content/RewardListPanel/RewardBoxCell" + (i + 1));
            }

            rightNumTextText = tran.GetChildComponent<Text>("Content/RightNumText");
            seakHelpBtnButton = tran.GetChildComponent<Button>("Content/SeakHelpBtn");
            seakHelpBtnButton.AppendClick(OnSendHelpMsg);
            seakHelpBtnText = tran.GetChildComponent<Text>("Content/SeakHelpBtn/Text");
            statusTextText = tran.GetChildComponent<Text>("Content/QuestionPanel2/StatusText");

            questionRewardCellTpl = tran.GetChildComponent<ArmyQuestionRewardCell>("Content/GotRewardPanel/RewardListPanel/RewardTextCell");
            questionRewardCellTpl.gameObject.SetActive(false);

            for (int i = 0; i < animationCells.Length; i++)
            {
                animationCells[i] = tran.GetChildComponent<ArmyQuestionAnimationCell>("Content/QuestionPanel2/OptionArea/Animations/AnimationCell" + (i + 1));
                // Animation cells stay hidden until ShowAnswerResult turns on one cell per reward.
                animationCells[i].gameObject.SetActive(false);
            }


            SetLocalization();
        }

        private void SetLocalization()
        {
            // The play-time text is formatted with the answer begin and end times from
            // ArmyRoastUtil.
            tran.GetChildComponent<Text>("Content/DescPanel/IntroText1").SetLocalizationFormatEx("armyRoast_playTime", ArmyRoastUtil.GetAnswerBeginTime(), ArmyRoastUtil.GetAnswerOverTime());
            tran.GetChildComponent<Text>("Content/DescPanel/IntroText2").SetLocalizationEx("armyRoast_playTip");
            tran.GetChildComponent<Text>("Content/DescPanel/Title/Text").SetLocalizationEx("armyRoast_playInstruction");
            tran.GetChildComponent<Text>("Content/GotRewardPanel/Title/Text").SetLocalizationEx("armyRoast_gotReward");
            tran.GetChildComponent<Text>("Content/QuestionPanel1/ProgressInfo/ProgressLabel").SetLocalizationEx("armyRoast_progressTitle");
            tran.GetChildComponent<Text>("Content/QuestionPanel1/TimeInfo/TimeLabel").SetLocalizationEx("armyRoast_answerCountDownTitle");
        }


        protected override void OnOpened()
        {
            // ClearContent is empty in this class, so opening changes no widget here.
            ClearContent();
        }

        protected override void OnClosed()
        {

        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // Requests the latest question for the cached group's id, then closes this window at
            // once instead of drawing anything.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.ArmyRoastGetLatestQuestion(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.groupdId);
            Close();
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The red point option is written before either view is drawn.
            if (ArmyGroupManager.CheckGroupQuestionRedPoint())
            {
                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("GroupQuestionRedPoint", true);
            }

            if (!GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.IsActivityAvailable())
            {
                // Results-only view: the question panel, the options and (further down) the help
                // button are hidden.
                questionPanel1Transform.gameObject.SetActive(false);
                optionAreaTransform.gameObject.SetActive(false);
                int status = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoStatus();
                // Status 1 fills an empty reward list and hides the correct-answer count. Any
                // other status shows the collected rewards and the count.
                if (status == 1)
                {
                    questionRewardCellTpl.ClearAndFill((new List<IntLongMapEntry>()));
                    rightNumTextText.gameObject.SetActive(false);
                }
                else
                {
                    questionRewardCellTpl.ClearAndFill(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoRewardList());
                    rightNumTextText.gameObject.SetActive(true);
                    rightNumTextText.SetLocalizationFormatEx("armyRoast_hasAnsweredRightCountTemplate", GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoRightAnswerCount());
                }

                seakHelpBtnButton.gameObject.SetActive(false);
            }
            else
            {
                questionRewardCellTpl.ClearAndFill(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoRewardList());
                questionPanel1Transform.gameObject.SetActive(true);
                // Progress is shown as current/total, so question 3 of 10 reads "3/10".
                progressTextText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoQustionCurrentIndex() + "/" + GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoQustionTotalCount();
                optionAreaTransform.gameObject.SetActive(true);

                questionTitleTextText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetCrtQuestionDesc();
                List<MapEntry> mapEntryList = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetCrtQuestionSelectOptions();
                // Slots are filled in order from the option list. With three options, Option1 to
                // Option3 are filled and Option4 is hidden. Each cell receives its index and
                // SelectAnswerCallback, so a click reports which slot was chosen.
                for (int i = 0; i < optionCells.Length; i++)
                {
                    if (i < mapEntryList.Count)
                    {
                        optionCells[i].gameObject.SetActive(true);
                        optionCells[i].SetContent(i, mapEntryList[i], SelectAnswerCallback);
                    }
                    else
                    {
                        optionCells[i].gameObject.SetActive(false);
                    }
                }
                // Reapplies the highlight from the manager's stored SelectAnswerIndex, so a redraw
                // keeps the player's pending choice.
                SetAnswerStatus();

                rightNumTextText.gameObject.SetActive(true);
                rightNumTextText.SetLocalizationFormatEx("armyRoast_hasAnsweredRightCountTemplate", GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoRightAnswerCount());

                seakHelpBtnButton.gameObject.SetActive(true);
                seakHelpBtnText.SetLocalizationFormatEx("armyRoast_seakHelpTemplate", GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoUsedHelpCount());
                // Update reads LeftAnswerTime and ActivityLeftTime from the manager to show this
                // countdown.
                GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.StartCountDown();
            }

            // Runs for both views; the manager writes the activity status into statusTextText.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.SetQuestionActivityStatusDesc(statusTextText);

            // rewardNumList holds the correct-answer thresholds and rewardIdList the gift pack
            // ids. Both are read at the same index, so the id list needs at least as many entries
            // as the threshold list.
            int[] rewardNumList = ArmyRoastUtil.GetAnswerNumSetting();
            int[] rewardIdList = ArmyRoastUtil.GetAnswerRewardSetting();
            for (int i = 0; i < rewardBoxCells.Length; i++)
            {
                if (i < rewardNumList.Length)
                {
                    rewardBoxCells[i].gameObject.SetActive(true);
                    // A box counts as rewarded when its id is among the picked gift pack ids.
                    bool isRewarded = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoPickedGiftpackIds().Contains(rewardIdList[i]);
                    rewardBoxCells[i].SetContent(rewardIdList[i], Localization.GetTextFormatEx("armyRoast_answerRightCountTemplate", rewardNumList[i]), isRewarded);
                    // A box is greyed while the correct count is below its threshold. With
                    // thresholds 5 and 10 and 7 right answers, the first box is normal and the
                    // second is grey.
                    rewardBoxCells[i].SetGrey((GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoRightAnswerCount() < rewardNumList[i]));
                }
                else
                {
                    rewardBoxCells[i].gameObject.SetActive(false);
                }
            }
            return this;
        }

        /// <summary>
        /// Unity calls this every frame. The modulo check limits the text update to every
        /// targetFrameRate-th frame, so at 30 fps it runs every 30th frame, about once a second.
        /// </summary>
        private void Update()
        {
            if (Time.frameCount % Application.targetFrameRate == 0)
            {
                // Countdown texts change only while the activity is available; otherwise they keep
                // their last text.
                if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.IsActivityAvailable())
                {
                    timeCountDownTextText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.LeftAnswerTime;
                    activityCountDownTextText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.ActivityLeftTime;
                }
            }
        }

        /// <summary>
        /// This is a coroutine and has to be started through StartCoroutine. When errInfo is
        /// present, it waits 0.1 s and then 1 s before hiding everything and setting the content
        /// again. Without errInfo it only waits the 1 s.
        /// </summary>
        public IEnumerator ShowAnswerResult(ArmyRoastSubmitAnswerProtoBufResponse resp)
        {
            CommErrorInfo errInfo = resp.errInfo;

            // Both panels are hidden first, so only the panel for this response is shown.
            rightPanelImage.gameObject.SetActive(false);
            wrongPanelImage.gameObject.SetActive(false);

            // With no errInfo, neither panel nor any reward animation is shown.
            if (errInfo != null)
            {
                // errCode 0 shows the right panel; any other code shows the wrong panel.
                if (errInfo.errCode == 0)
                {
                    rightPanelImage.gameObject.SetActive(true);
                    var ani = rightPanelImage.GetComponent<Animator>();
                    // Layer -1 lets the Animator find the state by name on any layer, and time 0
                    // restarts the clip from its start.
                    ani.Play("AnswerOK", -1, 0);
                }
                else
                {
                    wrongPanelImage.gameObject.SetActive(true);
                    var ani = wrongPanelImage.GetComponent<Animator>();
                    ani.Play("AnswerOK", -1, 0);
                }

                // Short pause between the panel animation starting and the rewards flying.
                yield return new WaitForSeconds(0.1f);

                if (resp.currentRewardList != null)
                {
                    // Stops at the smaller of the reward count and five cells, so any sixth or
                    // later reward is not animated.
                    for (int i = 0; i < resp.currentRewardList.Count && i < animationCells.Length; i++)
                    {
                        var mapEntry = resp.currentRewardList [i];
                        // Each entry's key and value become a currency reward entity, which gives
                        // the cell its name and count.
                        RewardEntity re = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.CreateCurrencyRewardEntity(mapEntry.key, mapEntry.value);
                        animationCells [i].gameObject.SetActive(true);
                        animationCells [i].SetContent(re);

                        var flyAni = animationCells [i].GetChildComponent<Animator> ("CellText");
                        flyAni.Play ("Fly", -1, 0);
                    }
                    // Hides the cells past the reward count. With two rewards, cells three to five
                    // are turned off.
                    for (int i = resp.currentRewardList.Count; i < animationCells.Length; i++)
                    {
                        animationCells [i].gameObject.SetActive (false);
                    }
                }
            }

            yield return new WaitForSeconds(1f);
            rightPanelImage.gameObject.SetActive(false);
            wrongPanelImage.gameObject.SetActive(false);

            for (int i = 0; i < animationCells.Length; i++)
            {
                animationCells [i].gameObject.SetActive (false);
            }

            // Passing null is enough here, because SetInnerContent ignores its data argument and
            // reads everything from the manager.
            SetContent(null);
        }

        /// <summary>
        /// Option cells call this with their slot index. The choice is kept in the manager rather
        /// than the window, so it survives a redraw.
        /// </summary>
        private void SelectAnswerCallback(int i)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.SelectAnswerIndex = i;
            SetAnswerStatus();
        }

        private void SetAnswerStatus()
        {
            // An index of -1 means nothing is selected, so every cell is cleared. Otherwise the
            // chosen cell shows its mark and all others lose theirs.
            int selectedIndex = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.SelectAnswerIndex;
            if (selectedIndex != -1)
            {
                optionCells[selectedIndex].SetClick();
            }

            for (int i = 0; i < optionCells.Length; i++)
            {
                if (i != selectedIndex)
                {
                    optionCells[i].CancelClick();
                }
            }
        }

        public void RefreshHelpCount()
        {
            // Rewrites only the help button text from the used help count, without redrawing the
            // rest of the window.
            seakHelpBtnText.SetLocalizationFormatEx("armyRoast_seakHelpTemplate", GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoUsedHelpCount());
        }

        private void OnSendHelpMsg()
        {
            // Help is sent only while fewer than three helps are used. With 2 used, the request
            // goes out with the current question index in its text; with 3 used, a tip is shown
            // instead.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoUsedHelpCount() < 3)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.ArmyRoastSendQuestionHelpMsg(Localization.GetTextFormatEx("armyRoast_seakHelpAnswerTemplate", GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetAnswerInfoQustionCurrentIndex()));
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("jin_ri_qiu_zhu_ci_shu_yi_yong_wan"));
            }
        }
    }
}
