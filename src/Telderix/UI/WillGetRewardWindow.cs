/*
 * Previews a reward set in eight fixed cells inside a flow layout. SetInnerContent accepts either
 * a list of reward entries or an int drop id, which it resolves through the package manager. It
 * switches the layout between a centred and a left-aligned arrangement at the four-reward mark,
 * then fills the first cells and hides the rest. Null data closes the window and logs an error.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;

namespace Telderix.UI
{
    public class WillGetRewardWindow : SystemWindow
    {
        Button closeBtn;
        FlowLayoutGroup flowLayout;
        RewardCell[] rewardCells = new RewardCell[8];

        protected override void InitUI()
        {
            closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.AppendClick(Close);
            flowLayout = tran.GetChildComponent<FlowLayoutGroup>("Content/RewardList");
            for (int i = 0; i < rewardCells.Length; i++)
            {
                RewardCell rewardCell = tran.GetChildComponent<RewardCell>("Content/RewardList/RewardCell" + (i + 1));
                rewardCells[i] = rewardCell;
            }
        }

        protected override void OnOpened()
        {
            // ClearContent is empty, so cells keep their last content until refilled.
            ClearContent();
        }

        protected override void OnClosed() { }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data == null)
            {
                Close();
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("奖励数据为空，自动关闭预览窗口");
                }
                return this;
            }

            List<RewardEntity> rewards = null;
            if (data is List<RewardEntity>)
            {
                rewards = (List<RewardEntity>)data;
            }
            else
            {
                // Any data that is not a list is unboxed as an int drop id.
                int dropId = (int)data;
                rewards = PackageManager.Instance.GetRewardInfos(dropId);
            }

            // Close does not return here, so the layout and cells are still set for the empty
            // list.
            if (rewards.Count == 0)
            {
                Close();
            }

            // 显示动态调整
            if (rewards.Count <= 4)
            {
                // Four or fewer rewards are centred, with the left padding pulled in to -8.
                flowLayout.padding.left = -8;
                flowLayout.padding.right = 0;
                flowLayout.padding.top = 0;
                flowLayout.padding.bottom = 0;
                flowLayout.childAlignment = TextAnchor.MiddleCenter;
                flowLayout.SpacingX = 38;
                flowLayout.SpacingY = 30;
            }
            else
            {
                // Five or more are left-aligned from a left padding of 13; spacing stays 38 by 30
                // in both cases.
                flowLayout.padding.left = 13;
                flowLayout.padding.right = 0;
                flowLayout.padding.top = 0;
                flowLayout.padding.bottom = 0;
                flowLayout.childAlignment = TextAnchor.MiddleLeft;
                flowLayout.SpacingX = 38;
                flowLayout.SpacingY = 30;
            }

            // Shows at most eight rewards, the number of cell slots.
            for (int i = 0; i < Math.Min(rewards.Count, rewardCells.Length); i++)
            {
                rewardCells[i].SetContent(rewards[i]);
                rewardCells[i].gameObject.SetActive(true);
            }

            // Starts at the reward count, so 2 rewards hide cells 2 to 7; with more than eight
            // rewards all eight cells stay shown and the extra rewards are not displayed.
            for (int i = rewards.Count; i < rewardCells.Length; i++)
            {
                rewardCells[i].gameObject.SetActive(false);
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
