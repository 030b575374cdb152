/*
 * Shows a titled dropped pack in eight fixed reward cells, with no mask. SetInnerContent turns the
 * pack into reward entries, fills and shows the first cells up to eight, and hides the rest. It
 * then moves all eight cells under the one-row container for four or fewer rewards, or under the
 * two-row container for more.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;

namespace Telderix.UI
{
    public class RewardDialogNoMask : Dialog
    {
        public class Data
        {
            public string title;
            public DroppedPack droppedPack;
        }
        Transform _2RowTran;
        Transform _1RowTran;
        Text titleText;
        Button closeBtn;
        /// <summary>
        /// Fixed at eight; each slot is bound to a child named RewardCell1 to RewardCell8 under the
        /// two-row container.
        /// </summary>
        RewardCell[] rewardCells = new RewardCell[8];

        protected override void InitUI()
        {
            closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.AppendClick(Close);

            _2RowTran = tran.GetChildComponent<Transform>("Content/RewardList2Row");
            _1RowTran = tran.GetChildComponent<Transform>("Content/RewardList1Row");
            titleText = tran.GetChildComponent<Text>("Header/Titles/TextCN");
            for (int i = 0; i < rewardCells.Length; i++)
            {
                RewardCell rewardCell = tran.GetChildComponent<RewardCell>("Content/RewardList2Row/RewardCell" + (i + 1));
                rewardCells[i] = rewardCell;
            }
        }

        protected override void OnOpened()
        {
            // ClearContent is empty here, so opening keeps the cells from the last fill.
            ClearContent();
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            Data mData = data as Data;
            // Data of any other type returns without changing the title or the cells.
            if (mData == null)
            {
                return this;
            }
            titleText.text = mData.title;

            DroppedPack pack = mData.droppedPack;
            List<RewardEntity> rewards = PackageManager.Instance.GetRewardInfos(pack);
            // Shows at most eight rewards, the number of cell slots.
            for (int i = 0; i < Math.Min(rewards.Count, rewardCells.Length); i++)
            {
                rewardCells[i].SetContent(rewards[i]);
                rewardCells[i].gameObject.SetActive(true);
            }

            // Starts at the reward count, so with 3 rewards cells 3 to 7 are hidden; with more
            // than eight rewards the loop does not run.
            for (int i = rewards.Count; i < rewardCells.Length; i++)
            {
                rewardCells[i].gameObject.SetActive(false);
            }

            // Every cell moves, hidden ones too; passing false keeps each cell's local layout
            // values rather than its world position.
            if (rewards.Count <= 4)
            {
                for (int i = 0; i < rewardCells.Length; i++)
                {
                    rewardCells[i].transform.SetParent(_1RowTran, false);
                }
            }
            else
            {
                for (int i = 0; i < rewardCells.Length; i++)
                {
                    rewardCells[i].transform.SetParent(_2RowTran, false);
                }
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {

        }

    }
}
