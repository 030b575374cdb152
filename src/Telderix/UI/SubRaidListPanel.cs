/*
 * Lists the sub-raids of one RaidConfig as clickable cells, keeps one cell highlighted with a
 * single shared selection mask, and reports the chosen raid id. SetContent rebuilds the cells and
 * picks a starting selection, and a click moves the highlight. Both paths end in ChangeRaid, which
 * stores the id in TeamRaidManager.selectedRaidId and fires raidChanged.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{
    //赏金副本列表
    public class SubRaidListPanel : UIPanel
    {
        //赏金副本选中时的回调
        public Action<Int32> raidChanged;

        private UIListVertical subRaidCellList;

        /// <summary>
        /// One mask object, moved under whichever cell is selected.
        /// </summary>
        private Transform selectionMask;

        public override void InitUI()
        {
            subRaidCellList = this.GetComponent<UIListVertical>();
            selectionMask = tran.Find("SelMask");
        }

        public override void SetContent(object data)
        {
            RaidConfig raidConfig = (RaidConfig)data;

            // The mask is moved back under the panel before the cells are cleared, so it is no
            // longer a child of a cell when the list is emptied.
            selectionMask.SetParent(tran);

            subRaidCellList.Clear();

            for (int i = 0; i < raidConfig.subRaidConfigs.Count; ++i)
            {
                SubRaidCell subRaidCell = (SubRaidCell)subRaidCellList.Add(raidConfig.subRaidConfigs[i]);
                subRaidCell.onClicked = OnSubRaidCellClicked;
            }

            int raidId =  GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId;
            // Selection falls back in three steps: the stored selectedRaidId, then the team's raid
            // id, then the first config. Example: selectedRaidId 5 is absent and team raid 7 sits
            // at index 2, giving index 2 and id 7; if 7 is absent too, index 0 and the first
            // config's id are used.
            int targetIdx = FindTargetRaidCell(raidId);
            //未找到对应的赏金副本且当前已经在组队中，则使用组队的赏金副本
            if(targetIdx < 0 && GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
            {
                targetIdx = FindTargetRaidCell(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTeamingRaidId());
                raidId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTeamingRaidId();
            }

            // This fallback reads subRaidConfigs[0], so the config must hold at least one
            // sub-raid.
            if (targetIdx < 0)
            {
                targetIdx = 0;
                raidId = raidConfig.subRaidConfigs[0].raidId;
            }
            SubRaidCell targetSubRaidCell = (SubRaidCell)subRaidCellList[targetIdx];
            ClearSelectionStyle();
            SetSelectionStyle(targetSubRaidCell);
            subRaidCellList.Relayout();
            subRaidCellList.MoveTo(targetIdx);
            // Team flags are cleared on every cell and then set again through each cell's own
            // SetCurrentTeamFlag.
            ClearCurrentTeamFlag();
            SetCurrentTeamFlag();
            // Runs on every SetContent, so opening the list always reports a raid id, which may
            // differ from the one stored before.
            ChangeRaid(raidId);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Clicking any cell, the current one included, clears all highlights, highlights that cell
        /// and reports its raid id.
        /// </summary>
        private void OnSubRaidCellClicked(SubRaidCell cell)
        {
            ClearSelectionStyle();
            SetSelectionStyle(cell);
            ChangeRaid(cell.subRaidConfig.raidId);
        }

        //设置当前已组队标识
        public void SetCurrentTeamFlag()
        {
            for (int i = 0; i < subRaidCellList.Cells.Count; ++i)
            {
                SubRaidCell raidCell = (SubRaidCell)subRaidCellList[i];
                raidCell.SetCurrentTeamFlag();
            }
        }

        //清除当前已组队标识
        public void ClearCurrentTeamFlag()
        {
            for (int i = 0; i < subRaidCellList.Cells.Count; ++i)
            {
                SubRaidCell raidCell = (SubRaidCell)subRaidCellList[i];
                raidCell.ClearCurrentTeamFlag();
            }
        }

        private void SetSelectionStyle(SubRaidCell cell)
        {
            cell.SetSelectionStyle();

            selectionMask.SetParent(cell.transform);
            selectionMask.Normalize();
            // As the first sibling, the mask is drawn before the cell's other children, so it sits
            // behind them.
            selectionMask.SetAsFirstSibling();
        }

        private void ClearSelectionStyle()
        {
            for (int i = 0; i < subRaidCellList.Length; ++i)
            {
                SubRaidCell subRaidCell = (SubRaidCell)subRaidCellList.Cells[i];
                subRaidCell.ClearSelectionStyle();
            }
        }

        private int FindTargetRaidCell(int raidId)
        {
            for (int i = 0; i < subRaidCellList.Cells.Count; ++i)
            {
                SubRaidCell raidCell = (SubRaidCell)subRaidCellList[i];
                if (raidCell.subRaidConfig.raidId == raidId)
                {
                    return i;
                }
            }
            // -1 means no cell carries this raid id.
            return -1;
        }

        private void ChangeRaid(Int32 raidId)
        {
            // RaidPanel.SetContent reads this shared value on its next call to choose the tab.
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId = raidId;

            raidChanged?.Invoke(raidId);
        }
    }
}
