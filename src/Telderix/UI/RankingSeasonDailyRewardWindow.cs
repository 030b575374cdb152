/*
 * Lists every daily ranking reward tier in a vertical list. The rows come from
 * RankingSeasonUtil.GetDailyRewardList, and each TrankinggameEverydayrankreward4Proto is drawn by
 * RankingSeasonDailyRewardCell, which casts args[0] to that type. The window needs no input:
 * SetInnerContent ignores its argument, and a jump opens it through SetContent(null).
 */
using Telderix.Common;

namespace Telderix.UI
{
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto;

    public class RankingSeasonDailyRewardWindow : Dialog
    {
        UIListVertical rankList;

        protected override void InitUI()
        {

            rankList = MonoExt.GetChildComponent<UIListVertical>(tran, "Content");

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

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // Jump parameters are not read; the content depends only on RankingSeasonUtil's list.
            SetContent(null);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            List<TrankinggameEverydayrankreward4Proto> rewardList = RankingSeasonUtil.GetDailyRewardList();

            // The list is cleared first so that reopening does not append a second copy of the
            // tiers.
            rankList.Clear();
            rankList.AddRange(rewardList.ToArray());
            return this;
        }

        void OnClickCloseBtn()
        {
            Close();
        }
    }
}
