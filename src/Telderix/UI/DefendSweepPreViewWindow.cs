/*
 * Shows a preview of a defend-base sweep before it starts: how many floors it will clear, the
 * estimated time and the rewards, all read from a preview response passed in as the window data.
 * InitUI has to run before SetInnerContent, because it looks up the texts and the grid that
 * SetInnerContent and ClearContent write to. The continue button hands off to the shared
 * DefendBaseManager to start the sweep, while the close button only closes the window.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.utils;

namespace Telderix.UI
{

    public class DefendSweepPreViewWindow : Dialog
    {
        private Button closeButton;
        private UIGrid rewardsGrid;
        private Button continueButton;

        private Text totalFloorText; //总共通关数
        private Text totalTimeText;  //总共耗时

        protected override void InitUI()
        {
            closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            rewardsGrid = tran.GetChildComponent<UIGrid>("Content/PreView/Rewards");
            continueButton = tran.GetChildComponent<Button>("Content/ContinueButton");

            closeButton.AppendClick(Close);
            // Continue starts the sweep through the shared DefendBaseManager instance; this
            // handler does not close the preview itself.
            continueButton.AppendClick(() =>{ GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GuardBaseMopUp(); });

            //通关数值
            totalFloorText = tran.GetChildComponent<Text>("Content/TotalFloor");
            totalTimeText = tran.GetChildComponent<Text>("Content/TotalTime");
            SetLocalization();

        }


        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The cast throws InvalidCastException if data is any other type, and null data fails
            // at the first field read below.
            GuardBaseMopUpPreViewProtoBufResponse preViewEntity = (GuardBaseMopUpPreViewProtoBufResponse)data;

            // Old texts and grid cells are cleared first, so opening the preview again never mixes
            // two responses.
            ClearContent();

            int from = preViewEntity.mopUpStartId;
            int to = preViewEntity.mopUpEndId;
            // Both ends are inclusive, so a start id of 5 and an end id of 12 give 8 floors.
            int floor = to - from + 1;

            int totalSweepTimeInSecond = preViewEntity.useTime;

            //总共通关楼层信息
            totalFloorText.text = Localization.GetTextFormatEx("ke_sao_dang_dao_di_ji_ceng", floor);
            // The seconds are split into whole minutes and leftover seconds, so 125 becomes 2 and
            // 5.
            totalTimeText.text = Localization.GetTextFormatEx("yu_ji_shi_jian", totalSweepTimeInSecond / 60, totalSweepTimeInSecond % 60);

            //扫荡后获得的奖励列表
            List<RewardEntity> rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(preViewEntity.droppedPack);
            // PackageManager resolves the dropped pack into reward entities, which the grid lays
            // out with the seven-per-row setting.
            rewardsGrid.Launch<RewardEntity>((int)UIGrid.UICellToMaxPerRowCountType.seven, rewards.Count, rewards.ToArray());

            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {
            totalFloorText.text = string.Empty;
            totalTimeText.text = string.Empty;
            rewardsGrid.Clear();
        }

        private void SetLocalization()
        {

        }

    }
}
