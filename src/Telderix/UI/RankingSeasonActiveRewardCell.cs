/*
 * One tier of the ranking season daily participation rewards, showing a required count, the reward
 * items and one of three state objects. SetContent reads a TrankinggameActivereward4Proto tier and
 * fills the reward list. It then compares the tier's activeNum with RankingSeasonManager's daily
 * info to pick NotReach, Get or Geted. The Get button sends a pickup request carrying that
 * activeNum.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RankingSeasonActiveRewardCell : UICell
    {
        private Text rankNumText;
        private UIListHorizontal rewardList;
        private GameObject notReachObj;
        private GameObject getObj;
        private GameObject getedObj;

        private bool isInited;
        /// <summary>
        /// activeNum of the tier shown. It is -1 until SetContent runs, and the click handler sends
        /// nothing while it is not positive.
        /// </summary>
        private int rewardTimes = -1;

        /// <summary>
        /// Resolves children and attaches the Get listener on the first call only, so repeated
        /// SetContent calls add no duplicate listeners.
        /// </summary>
        private void InitElement()
        {
            if(!isInited)
            {
                this.rankNumText = MonoExt.GetChildComponent<Text>(transform, "TextRank/Rank");
                this.rewardList = MonoExt.GetChildComponent<UIListHorizontal>(transform, "RewardList");
                notReachObj = transform.Find("NotReach").gameObject;
                getObj = transform.Find("Get").gameObject;
                getedObj = transform.Find("Geted").gameObject;
                getObj.GetComponent<Button>().onClick.AddListener(OnClickGetBtn);
                isInited = true;
            }
        }
        public override void SetContent(params object[] args)
        {
            InitElement();
            var itemInfo = (TrankinggameActivereward4Proto)args[0];
            rankNumText.text = Localization.GetTextFormatEx("can_yu_ci_shu", itemInfo.activeNum);
            rewardTimes = itemInfo.activeNum;
            List<RewardEntity> rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(itemInfo.itemReward);
            // Cleared before adding, so a second SetContent call replaces the rewards rather than
            // appending to them.
            rewardList.Clear();
            rewardList.AddRange(rewards.ToArray());

            var rankingInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetDailySeasonInfo();
            // Exactly one state object ends up active. Example for a tier with activeNum 3:
            // todayTimes 2 shows NotReach; todayTimes 5 shows Geted if 3 is in
            // pickUpedDailyReward, otherwise Get.
            if (rankingInfo.todayTimes < itemInfo.activeNum)
            {
                notReachObj.SetActive(true);
                getObj.SetActive(false);
                getedObj.SetActive(false);
            }
            else
            {
                if (rankingInfo.pickUpedDailyReward.Contains(itemInfo.activeNum))
                {
                    notReachObj.SetActive(false);
                    getObj.SetActive(false);
                    getedObj.SetActive(true);
                }
                else
                {
                    notReachObj.SetActive(false);
                    getObj.SetActive(true);
                    getedObj.SetActive(false);
                }
            }
        }

        private void OnClickGetBtn()
        {
            if(rewardTimes > 0)
                GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonPickUpDailyReward(rewardTimes);
        }
    }
}
