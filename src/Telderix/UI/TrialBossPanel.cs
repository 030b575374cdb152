/*
 * Displays one trial sub level as a boss card with avatar, name, difficulty, challenge time, best
 * score and killed status. Each value is looked up from the global TrialManager by the sub level
 * index given in Data. Only one of the first-challenge and challenge-again buttons is visible.
 * Both report the same index through the onChallengeButtonClicked delegate, which the owning
 * window assigns.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.utils;
using System;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class TrialBossPanel : UIPanel
    {
        /// <summary>
        /// Receives the sub level index when either button is clicked; if it is left null, clicks
        /// do nothing.
        /// </summary>
        public Action<int> onChallengeButtonClicked;

        private Button challengeButton;
        private Button challengeAgainButton;
        private Image bossAvatarImage;
        private Text bossNameText;
        private Text difficultyText;
        private Text challengeTimeText;
        private Text highestScoreText;
        private Text statusText;

        /// <summary>
        /// Kept from the last SetContent so the click handler can report which card was pressed.
        /// </summary>
        private int subLevelIndex;

        public class Data
        {
            public int subLevelIndex;
        }

        public override void InitUI()
        {
            this.challengeButton = tran.GetChildComponent<Button>("Challenge");
            this.challengeButton.AppendClick(OnChallengeButtonClicked);

            this.challengeAgainButton = tran.GetChildComponent<Button>("ChallengeAgain");
            this.challengeAgainButton.AppendClick(OnChallengeButtonClicked);

            this.bossAvatarImage = tran.GetChildComponent<Image>("Box/Avatar/White/Avatar");
            this.bossNameText = tran.GetChildComponent<Text>("Box/NamePanel/Name");
            this.difficultyText = tran.GetChildComponent<Text>("Box/DifficultyPanel/Label");
            this.challengeTimeText = tran.GetChildComponent<Text>("Box/ChallengeTimePanel/Label");
            this.highestScoreText = tran.GetChildComponent<Text>("Box/HighestScorePanel/Label");
            this.statusText = tran.GetChildComponent<Text>("Box/StatusPanel/Label");
        }

        public override void SetContent(object data)
        {
            Data d = (Data)data;
            this.subLevelIndex = d.subLevelIndex;

            TrialActivityInfo actInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetTrialActivityInfo();

            Sprite pic;
            string name;
            // The boss picture and name come from TrialManager, keyed by the activity's challenge
            // type plus this sub level index.
            GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetSubLevelBossShowInfo(actInfo.challengeType, this.subLevelIndex, out pic, out name);

            this.bossAvatarImage.sprite = pic;
            this.bossNameText.text = name;

            string color;
            string difficult;
            int recommendHp;
            GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetSubLevelShowInfo(
                actInfo.challengeType, this.subLevelIndex, out color, out difficult, out recommendHp);

            // May be null when the player has no record for this sub level; every use below checks
            // for that.
            TrialLevelChallengeInfo levelInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.FindSubLevelInfo(this.subLevelIndex);

            // A level counts as killed only when a record exists and isSuccess is positive. With
            // no record, the card shows score 0, the not-killed status and the first-challenge
            // button.
            bool success = null != levelInfo && levelInfo.isSuccess > 0;

            this.difficultyText.text = Localization.GetTextFormatEx("guan_qia_nan_du", color, difficult);
            // The third value from GetSubLevelShowInfo is multiplied by 1000 before it is
            // formatted as a countdown, e.g. 90 becomes 90000.
            this.challengeTimeText.text = Localization.GetTextFormatEx("tiao_zhan_shi_jian", TimeUtil.GetCountDownTime(recommendHp * 1000));
            this.highestScoreText.text = Localization.GetTextFormatEx("zui_gao_de_fen", ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN), null != levelInfo ? levelInfo.levelScore : 0);

            this.statusText.text = Localization.GetTextFormatEx("ji_sha_zhuang_tai",
                success ? ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV) : ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG),
                success ? Localization.GetTextByKey("yi_ji_sha") : Localization.GetTextByKey("wei_ji_sha"));

            // The two buttons take opposite states, so exactly one is active after every
            // SetContent.
            this.challengeButton.gameObject.SetActive(!success);
            this.challengeAgainButton.gameObject.SetActive(success);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnChallengeButtonClicked()
        {
            if (null != onChallengeButtonClicked)
            {
                onChallengeButtonClicked(subLevelIndex);
            }
        }
    }
}
