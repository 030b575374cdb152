/*
 * Fills a dialog with the daily ranking list from RankingSeasonManager and shows one of three
 * footers: an empty-list warning, the player's own rank row, or a tip that the player holds no
 * rank. InitUI caches the child objects that SetInnerContent later toggles and wires the close
 * button. SetInnerContent does all the data work: it fetches the list and the player's own entry
 * together, rebuilds the list, and then picks the footer.
 */
using System.Collections.Generic;
using Telderix.Common;

namespace Telderix.UI
{
    using UnityEngine.UI;
    using UnityEngine;

    public class RankingSeasonDailyRankWindow : Dialog
    {

        /// <summary>
        /// Declared as the base UICell but filled with a RankingSeasonDailyRankCell found under
        /// Content/Self; only SetContent and its GameObject are used here.
        /// </summary>
        UICell selfRank;
        GameObject emptyTipsObj;
        GameObject noRankTipsObj;

        UIListVertical rankList;

        protected override void InitUI()
        {

            rankList = MonoExt.GetChildComponent<UIListVertical>(tran, "Content");

            selfRank = MonoExt.GetChildComponent<RankingSeasonDailyRankCell>(tran, "Content/Self");
            emptyTipsObj = tran.Find("Content/EmptyWarning").gameObject;
            noRankTipsObj = tran.Find("Content/NoRankTips").gameObject;

            Button closeBtn = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            closeBtn.onClick.AddListener(OnClickCloseBtn);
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
            List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo> rank;
            net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo myRank;
            RankingSeasonManager.Instance.GetDailyRankInfo(out rank, out myRank);

            // The list is cleared before refilling so rows from an earlier opening do not remain.
            rankList.Clear();
            // A null or empty list also hides the own-rank row, even if myRank holds data, so only
            // the empty warning shows.
            if (rank == null || rank.Count == 0)
            {
                selfRank.gameObject.SetActive(false);
                noRankTipsObj.SetActive(false);
                emptyTipsObj.SetActive(true);
            }
            else
            {
                rankList.AddRange(rank.ToArray());
                emptyTipsObj.SetActive(false);
                // A num of -1 is handled like a missing entry: the own row is hidden and the
                // no-rank tip is shown instead.
                if (myRank != null&&myRank.num!=-1)
                {
                    selfRank.gameObject.SetActive(true);
                    noRankTipsObj.SetActive(false);
                    selfRank.SetContent(myRank);
                }
                else
                {
                    selfRank.gameObject.SetActive(false);
                    noRankTipsObj.SetActive(true);
                }
            }
            return this;
        }

        void OnClickCloseBtn()
        {
            Close();
        }
    }
}
