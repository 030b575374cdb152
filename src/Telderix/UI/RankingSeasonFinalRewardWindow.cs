/*
 * Lists all dan reward rows in a vertical list, drawn by RankingSeasonFinalRewardCell, in the
 * reverse of the order that TrankinggameDanreward4ProtoArrayCsvHelper.GetList returns. The window
 * takes no input and only wires its close button besides filling the list.
 */
namespace Telderix.UI
{
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

    public class RankingSeasonFinalRewardWindow : Dialog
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
        protected override UIWindow SetInnerContent(object data)
        {
            List<TrankinggameDanreward4Proto> list = TrankinggameDanreward4ProtoArrayCsvHelper.GetList();
            // Rows are copied into a new list before Reverse, so the list returned by GetList
            // keeps its own order. For example, rows A, B, C are shown as C, B, A.
            List<TrankinggameDanreward4Proto> list2 = new List<TrankinggameDanreward4Proto>();
            list2.AddRange(list);
            list2.Reverse();
            rankList.Clear();
            rankList.AddRange(list2.ToArray());
            return this;
        }

        void OnClickCloseBtn()
        {
            Close();
        }
    }
}
