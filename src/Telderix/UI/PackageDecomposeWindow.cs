/*
 * Lets the player pick how many of one backpack item to break down, previews the yield, and sends
 * that count to the package manager. The caller passes a Data with the item id and sequence.
 * SetInnerContent stores it and draws the preview, or closes at once when the id is not above
 * zero. Each count button changes selectedCount and calls UpdateSelectedUI, which redraws the item
 * cell, the scaled yield list and the "selected/owned" label. Confirm sends the count and then
 * closes.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using Telderix.UI;
using Telderix.Common;
using net.telderix.utils;

namespace Telderix.UI
{
    public class PackageDecomposeWindow : Dialog
    {
        /// <summary>
        /// Arguments for opening the window: id must be above zero for anything to be shown, and
        /// seq is passed unchanged to the decompose request.
        /// </summary>
        public class Data
        {
            public int id;
            public long seq;
        }

        /// <summary>
        /// Number of items chosen. After each UpdateSelectedUI it lies between 1 and the owned
        /// count, or is 0 when none are owned.
        /// </summary>
        private int selectedCount = 1;
        private CaltariaTextExt choiceCountTextExt;
        private UICell beforeCell;
        private ButtonRepeat addButtonRepeat;
        private ButtonRepeat reduceButtonRepeat;
        private UIFlowLayoutList afterRetrievedLayoutList;
        private Data winData;

        public PackageDecomposeWindow()
        {
        }

        protected override void InitUI()
        {
            Button closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.AppendClick(Close);

            addButtonRepeat = tran.GetChildComponent<ButtonRepeat>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/Add");
            addButtonRepeat.onClick.AddListener(OnClickedAddButton);
            // Both the tap and the held-down repeat raise the count by one, so holding Add keeps
            // stepping it up to the cap.
            addButtonRepeat.onRepeat.AddListener(OnClickedAddButton);

            choiceCountTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/ChoiceCountText");

            Button maxBtn = tran.GetChildComponent<Button>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/Max");
            maxBtn.AppendClick(OnClickedMaxButton);

            Button minBtn = tran.GetChildComponent<Button>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/Min");
            minBtn.AppendClick(OnClickedMinButton);

            reduceButtonRepeat = tran.GetChildComponent<ButtonRepeat>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/Reduce");
            reduceButtonRepeat.onClick.AddListener(OnClickedReduceButton);
            reduceButtonRepeat.onRepeat.AddListener(OnClickedReduceButton);

            Button confrimBtn = tran.GetChildComponent<Button>("Content/ChoiceCountUILayout/ConfirmButton");
            confrimBtn.AppendClick(OnClickedConfirmButton);

            beforeCell = tran.GetChildComponent<UICell>("Content/DecomposeUILayout/Before/Cell");
            afterRetrievedLayoutList = tran.GetChildComponent<UIFlowLayoutList>("Content/DecomposeUILayout/After/RewardsLayout");
        }

        protected override void OnOpened()
        {
            // Reset on each open so that a count chosen for an earlier item does not carry over.
            selectedCount = 1;
        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            winData = (Data)data;
            if (winData.id > 0)
            {
                UpdateSelectedUI();
            }
            else
            {
                Close();
            }

            return this;
        }
        /// <summary>
        /// The yield list is the per-item decompose result with each count multiplied by
        /// selectedCount: if one item gives 2 of a material and 3 are chosen, the list shows 6.
        /// When nothing is owned, the count drops to 0 and the label reads "0/0".
        /// </summary>
        public void UpdateSelectedUI()
        {
            var selectedItemReward = PackageManager.Instance.GetRewardById(winData.id, selectedCount);
            var afterDecomposeItemsInfo = PackageUtil.GetDecomposeItems(winData.id);
            var afterRetrievedRewards = PackageManager.Instance.GetRewardInfos(afterDecomposeItemsInfo);
            for (int i = 0; i < afterRetrievedRewards.Count; i++)
            {
                afterRetrievedRewards[i].itemCount *= selectedCount;
            }

            beforeCell.SetContent(selectedItemReward);
            afterRetrievedLayoutList.SetContent(afterRetrievedRewards);

            var item = PackageManager.Instance.GetProp(winData.id);
            var haveItemCount = item.itemCount;
            if(haveItemCount == 0)
            {
                selectedCount = 0;
            }

            string choiceCountString = string.Format("{0}/{1}", selectedCount, haveItemCount);
            choiceCountTextExt.SetText(choiceCountString);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnClickedMaxButton()
        {
            var item = PackageManager.Instance.GetProp(winData.id);
            selectedCount = item.itemCount;
            UpdateSelectedUI();
        }

        private void OnClickedMinButton()
        {
            selectedCount = 1;
            UpdateSelectedUI();
        }

        private void OnClickedConfirmButton()
        {
            // Sends whatever count the label showed, then closes right after the request call.
            PackageManager.Instance.BackPackDecompose(winData.id, selectedCount, winData.seq);
            Close();
        }

        private void OnClickedReduceButton()
        {
            // Lower bound of 1: pressing Reduce at 1 only redraws.
            if(selectedCount > 1)
            {
                --selectedCount;
            }
            UpdateSelectedUI();
        }

        private void OnClickedAddButton()
        {
            // The owned count is read fresh on each press, so the cap follows the current
            // backpack.
            var item = PackageManager.Instance.GetProp(winData.id);
            var haveItemCount = item.itemCount;
            if (selectedCount < haveItemCount)
            {
                ++selectedCount;
            }
            UpdateSelectedUI();
        }
    }
}
