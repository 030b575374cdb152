/*
 * Dialog showing the WangZhe ranking board. SetInnerContent asks RankingSeasonManager for the
 * ranked list and the player's own entry, refills the vertical list, and shows exactly one of
 * three states. These are the player's own row, a not-ranked tip, or the empty-board warning.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;

namespace Telderix.UI
{
    public class RankingSeasonWangZheWindow : Dialog
    {
        private UICell selfRank;
        private GameObject emptyTipsObj;
        private GameObject noRankTipsObj;
        private UIListVertical rankList;

        protected override void InitUI()
        {
            rankList = tran.GetChildComponent<UIListVertical>("Content");
            // The player's own row is a RankingSeasonWangZheCell placed in the layout, separate
            // from the list, and is filled through the UICell interface.
            selfRank = tran.GetChildComponent<RankingSeasonWangZheCell>("Content/Self");
            emptyTipsObj = tran.Find("Content/EmptyWarning").gameObject;
            noRankTipsObj = tran.Find("Content/NoRankTips").gameObject;
            tran.GetChildComponent<Button>("Header/CloseBtn").onClick.AddListener(OnClickCloseBtn);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            List<RankingSeasonPlayerRankInfo> rankInfoList;
            RankingSeasonPlayerRankInfo selfRankInfo;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetWangZheRankInfo(out rankInfoList, out selfRankInfo);
            // Cleared before refilling so that rows from an earlier opening do not remain.
            rankList.Clear();
            // With an empty or null list the whole board is treated as empty: the own row is
            // hidden and noRankTipsObj is hidden as well.
            if(rankInfoList == null || rankInfoList.Count == 0)
            {
                selfRank.gameObject.SetActive(false);
                noRankTipsObj.SetActive(false);
                emptyTipsObj.SetActive(true);
            }
            else
            {
                rankList.AddRange(rankInfoList.ToArray());
                emptyTipsObj.SetActive(false);
                // A null own entry or a num of -1 counts as unranked. For example, num 37 shows
                // the own row, while num -1 hides it and shows NoRankTips.
                if(selfRankInfo != null && selfRankInfo.num != -1)
                {
                    selfRank.gameObject.SetActive(true);
                    noRankTipsObj.SetActive(false);
                    // The own entry arrives in the cell as args[0].
                    selfRank.SetContent(selfRankInfo);
                }
                else
                {
                    selfRank.gameObject.SetActive(false);
                    noRankTipsObj.SetActive(true);
                }
            }

            return this;
        }

        private void OnClickCloseBtn()
        {
            Close();
        }
    }
}
