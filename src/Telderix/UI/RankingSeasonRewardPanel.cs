/*
 * Shows the season's per-dan rewards in a side panel that slides in and out, and lets the player
 * claim them. SetContent(object) reloads the reward table; the parameterless SetContent then picks
 * which dan to show with GetShowDan and draws it with SetDanInfo. The parameterless SetContent
 * also runs on every "OnPlayerInfoChanged" event while enabled and each time the panel is opened.
 * The left and right buttons page through danList. The claim button sends the dan id to
 * RankingSeasonManager and takes its enabled state and label from the player's best score and
 * already-claimed ids.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RankingSeasonRewardPanel : UIPanel
    {
        private const string hideSpriteName = "ui_main_jiantou2";
        private const string showSpriteName = "ui_main_jiantou1";

        private RectTransform contentTran;

        private Image showHideImg;
        private Image danIconImg;
        private Text danTitle;
        private Button getRewardBtn;
        private Text getRewardText;

        private GameObject leftBtn;
        private GameObject rightBtn;
        private UIGridByAutoLayout rewardGrid;
        private ScrollRect scrollRect;

        private Animation mAnimation;

        private bool isHide = true;
        /// <summary>
        /// Reloaded on every SetContent(object). It stays null until then, which the parameterless
        /// SetContent checks.
        /// </summary>
        private List<TrankinggameDanreward4Proto> danList;
        private TrankinggameDanreward4Proto currentDan;

        public override void InitUI()
        {
            contentTran = tran.GetChildComponent<RectTransform>("Content");

            showHideImg = tran.GetChildComponent<Image>("Content/Button/Arraw");
            tran.GetChildComponent<Button>("Content/Button").onClick.AddListener(OnClickHideBtn);

            danIconImg = tran.GetChildComponent<Image>("Content/Icon");
            danTitle = tran.GetChildComponent<Text>("Content/Title");

            getRewardBtn = tran.GetChildComponent<Button>("Content/Get");
            getRewardText = tran.GetChildComponent<Text>("Content/Get/Text");
            getRewardBtn.onClick.AddListener(OnClickGetReward);

            leftBtn = tran.Find("Content/PageLeft").gameObject;
            rightBtn = tran.Find("Content/PageRight").gameObject;
            leftBtn.GetComponent<Button>().onClick.AddListener(OnClickLeftBtn);
            rightBtn.GetComponent<Button>().onClick.AddListener(OnClickRightBtn);

            rewardGrid = tran.GetChildComponent<UIGridByAutoLayout>("Content/RewardList");
            scrollRect = tran.GetChildComponent<ScrollRect>("Content/RewardList");

            mAnimation = GetComponentInParent<Animation>();
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        /// <summary>
        /// Delegates compare equal when they share a target and method, so the new System.Action
        /// built in OnDisable removes this listener.
        /// </summary>
        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnPlayerInfoChanged", new System.Action(SetContent));
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnPlayerInfoChanged", new System.Action(SetContent));
        }

        public override void SetContent(object data)
        {
            ResetPos();
            danList = RankingSeasonUtil.GetDanRewardList();
            SetContent();
        }

        /// <summary>
        /// Refreshes the shown dan just before opening, so reopening jumps back to the dan
        /// GetShowDan picks rather than the last paged one.
        /// </summary>
        private void OnClickHideBtn()
        {
            if (isHide)
            {
                SetContent();
                mAnimation.Play("RightShow");
            }
            else
            {
                mAnimation.Play("RightHide");
            }
            isHide = !isHide;

            showHideImg.sprite = SpriteManager.GetSprite(isHide ? showSpriteName : hideSpriteName, SpriteModule.Common);
        }

        private void ResetPos()
        {
            isHide = true;
            showHideImg.sprite = SpriteManager.GetSprite(showSpriteName, SpriteModule.Common);
            contentTran.anchoredPosition3D = new Vector3(160f, 10f, 0);
        }

        /// <summary>
        /// Paging changes only which dan is displayed; it never calls GetShowDan, so the selection
        /// holds until the next refresh.
        /// </summary>
        private void OnClickLeftBtn()
        {
            if (currentDan != null)
            {
                int index = danList.IndexOf(currentDan);
                if (index > 0)
                {
                    index--;
                    currentDan = danList[index];
                    SetDanInfo();
                }
            }
        }

        private void OnClickRightBtn()
        {
            if (currentDan != null)
            {
                int index = danList.IndexOf(currentDan);
                if (index < danList.Count - 1)
                {
                    index++;
                    currentDan = danList[index];
                    SetDanInfo();
                }
            }
        }

        /// <summary>
        /// Picks the first dan in list order whose upper bound does not exceed the upper bound of
        /// the dan reached by maxRank and whose reward is unclaimed. For example, if the player
        /// reached the third dan and claimed the first, the second is shown. It assumes the lookup
        /// by maxRank returns a dan, since self is read without a null check.
        /// </summary>
        private void GetShowDan()
        {
            PlayerRankingSeasonInfo playerInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetPlayerSeasonInfo();
            TrankinggameDanreward4Proto self = RankingSeasonUtil.GetDanRewardProtoByScore(playerInfo.maxRank);
            TrankinggameDanreward4Proto show = null;
            for (int i = 0; i < danList.Count; i++)
            {
                TrankinggameDanreward4Proto danReward = danList[i];
                if ((danReward.danIntrgralUp <= self.danIntrgralUp) && !playerInfo.pickUpedRewardId.Contains(danReward.id))
                {
                    show = danReward;
                    break;
                }
            }

            if (show != null)
            {
                currentDan = show;
            }
            else
            {
                int maxScore = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetPlayerSeasonInfo().maxRank;
                currentDan = RankingSeasonUtil.GetDanRewardProtoByScore(maxScore);
                int index = danList.IndexOf(currentDan) + 1;
                if (index < danList.Count)
                {
                    currentDan = danList[index];
                }
            }
        }

        /// <summary>
        /// Draws the title, icon and reward grid for currentDan and sets the claim button. It does
        /// nothing when currentDan is null.
        /// </summary>
        private void SetDanInfo()
        {
            if (currentDan != null)
            {
                danTitle.text = currentDan.danName;
                danIconImg.sprite = SpriteManager.GetSprite(currentDan.danIcon, SpriteModule.RankGame);
                danIconImg.SetNativeSize();

                // Rewards are looked up by the dan's lower bound, a score that by the inclusive
                // ranges falls inside that dan.
                List<RewardEntity> rewards = RankingSeasonUtil.GetDanRewardByScore(currentDan.danIntrgralDown);
                rewardGrid.Clear();
                rewardGrid.SetContent<RewardEntity>(rewards.ToArray());

                // Scrolling is turned off for fewer than 9 rewards and on for 9 or more.
                if (rewards.Count < 9)
                {
                    scrollRect.enabled = false;
                }
                else
                {
                    scrollRect.enabled = true;
                }

                PlayerRankingSeasonInfo playerInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetPlayerSeasonInfo();
                // The three button states are checked in order: not yet reached when the best
                // score is below the dan's lower bound, then already claimed, then claimable. Only
                // the last one enables the button. Each state sets the label from its own
                // localization key.
                if (playerInfo.maxRank < currentDan.danIntrgralDown)
                {
                    MonoExt.SetEnable(getRewardBtn, false);
                    getRewardText.text = Localization.GetTextByKey("wei_da_dao");
                }
                else if (playerInfo.pickUpedRewardId.Contains(currentDan.id))
                {
                    MonoExt.SetEnable(getRewardBtn, false);
                    getRewardText.text = Localization.GetTextByKey("yi_ling_qu");
                }
                else
                {
                    MonoExt.SetEnable(getRewardBtn, true);
                    getRewardText.text = Localization.GetTextByKey("ling_qu2");
                }
            }
        }

        /// <summary>
        /// Only sends the claim. The button is redrawn when "OnPlayerInfoChanged" fires, because
        /// that event reruns SetContent.
        /// </summary>
        private void OnClickGetReward()
        {
            if (currentDan != null)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonPickUpDanReward(currentDan.id);
            }
        }

        /// <summary>
        /// Returns early before the first SetContent(object), so an event or hide click that comes
        /// earlier does nothing.
        /// </summary>
        private void SetContent()
        {
            if (danList == null)
            {
                return;
            }
            GetShowDan();
            SetDanInfo();
        }
    }
}
