/*
 * Dialog listing the daily participation reward tiers along with today's participation count.
 * SetInnerContent reads the count from RankingSeasonManager and the tiers from RankingSeasonUtil.
 * The OnDailyInfoChanged event runs it again through SetContent, so cell states follow pickups.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RankingSeasonActiveRewardWindow : Dialog
    {
        private UIListVertical rankList;
        private Text selfActiveTimesText;

        protected override void InitUI()
        {
            rankList = MonoExt.GetChildComponent<UIListVertical>(tran, "Content");
            selfActiveTimesText =  MonoExt.GetChildComponent<Text>(tran, "Content/ActiveTimes");
            MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn").onClick.AddListener(OnClickCloseBtn);
        }

        protected override void OnOpened()
        {

        }
        protected override void OnClosed()
        {

        }

        protected override void RegisterEvent()
        {
            // The event is matched by a plain string name, which must equal the name used where
            // the event is raised.
            CaltariaUnityEventManager.AddListener("OnDailyInfoChanged", OnGetRewardInfo);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnDailyInfoChanged", OnGetRewardInfo);
        }

        public override void ClearContent()
        {
        }


        public override void RefreshContent()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var rewardInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetDailySeasonInfo();
            selfActiveTimesText.text =  Localization.GetTextFormatEx("jin_ri_can_yu_ci_shu", rewardInfo.todayTimes);
            var rewardItems = RankingSeasonUtil.GetDailyActiveRewardList();
            // The list is rebuilt only when the tier count changes. Otherwise each existing cell
            // is refreshed in place with SetContent, in the same order as rewardItems.
            if(rankList.Cells.Count != rewardItems.Count)
            {
                rankList.Clear();
                rankList.AddRange(rewardItems.ToArray());
            }
            else
            {
                for (int i = 0; i < rewardItems.Count; i++)
                {
                    rankList[i].SetContent(rewardItems[i]);
                }
            }
            return this;
        }

        private void OnClickCloseBtn()
        {
            this.Close();
        }

        private void OnGetRewardInfo()
        {
            SetContent();
        }
    }
}
