/*
 * Builds a vertical list of raid cells from a list of RaidConfig, wires each cell's click
 * callbacks back to this panel, and picks which cell to open and which sub-raid to highlight.
 * SetContent chooses the first raid to show with help from TeamRaidManager. Every selection
 * change, whether from SetContent or from a click, ends in ChangeRaid, which passes the raid id
 * out through raidChanged. The panel keeps no selected id of its own; the click handler reads
 * TeamRaidManager.selectedRaidId instead.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;

namespace Telderix.UI
{
    public class RaidListPanel : UIPanel
    {
        /// <summary>
        /// Listener that gets the raid id each time the displayed raid changes; it may be left
        /// null.
        /// </summary>
        public Action<int> raidChanged;
        UIListVertical raidCellList;

        public override void InitUI()
        {
            raidCellList = tran.GetComponent<UIListVertical>();
        }

        public override void SetContent(object data)
        {
            // data must be a List<RaidConfig>. The fallback below also needs the first entry to
            // have at least one sub-raid.
            List<RaidConfig> raidConfigs = (List<RaidConfig>) data;
            raidCellList.Clear();
            for (int i = 0; i < raidConfigs.Count; i++)
            {
                raidCellList.Add(raidConfigs[i]);
            }
            // Callbacks are attached only after all cells are added. The cast assumes every cell
            // the list creates is a RaidCell.
            for (int i = 0; i < raidCellList.Cells.Count; i++)
            {
                RaidCell cell = (RaidCell)raidCellList[i];
                cell.raidCellClicked = OnRaidCellClicked;
                cell.subRaidCellClicked = OnSubRaidCellClicked;
            }
            // The target is chosen in three steps: the manager's selected raid, then the raid the
            // player is teaming in, then the first sub-raid of the first config. For example, if
            // selectedRaidId 12 is in no cell and teaming raid 30 is found in cell 2, the list
            // opens cell 2 and highlights 30.
            int displayRaidId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId;
            int targetIndex = FindTargetRaidCell(displayRaidId);
            if (targetIndex < 0 &&
                GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
            {
                targetIndex = FindTargetRaidCell(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance
                    .GetTeamingRaidId());
                // displayRaidId is overwritten here even when the teaming raid is not found
                // either; the next check then replaces it again.
                displayRaidId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTeamingRaidId();
            }
            if (targetIndex < 0)
            {
                targetIndex = 0;
                displayRaidId = raidConfigs[0].subRaidConfigs[0].raidId;
            }
            RaidCell targetCell = (RaidCell)raidCellList[targetIndex];
            targetCell.Expand();
            targetCell.SetSelectionStyle(displayRaidId);
            // Relayout comes after Expand so the positions include the expanded cell before MoveTo
            // scrolls to it.
            raidCellList.Relayout();
            raidCellList.MoveTo(targetIndex);
            // Flags are cleared on every cell before being set, so no cell keeps a flag from
            // earlier content.
            ClearCurrentTeamFlag();
            SetCurrentTeamFlag();
            ChangeRaid(displayRaidId);
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        /// <summary>
        /// There are three cases. An open cell closes. A closed cell that holds the currently
        /// selected raid just opens. Any other cell becomes the only open one and selects its first
        /// sub-raid, which is then reported.
        /// </summary>
        void OnRaidCellClicked(RaidCell raidCell)
        {
            if (raidCell.isExpanded)
            {
                raidCell.Shrink();
                raidCellList.Relayout();
            }
            else
            {
                if (raidCell.HasSubRaid(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId))
                {
                    raidCell.Expand();
                    raidCellList.Relayout();
                }
                else
                {
                    for (int i = 0; i < raidCellList.Cells.Count; i++)
                    {
                        RaidCell cell = (RaidCell)raidCellList[i];
                        cell.ClearSelectionStyle();
                        cell.Shrink();
                    }
                    int displayRaidId = raidCell.raidConfig.subRaidConfigs[0].raidId;
                    raidCell.Expand();
                    raidCell.SetSelectionStyle(displayRaidId);
                    raidCellList.Relayout();
                    ChangeRaid(displayRaidId);
                }
            }
        }

        void OnSubRaidCellClicked(RaidCell raidCell, int raidId)
        {
            // Only the clicked cell's selection style is reset before the new sub-raid is marked.
            raidCell.ClearSelectionStyle();
            raidCell.SetSelectionStyle(raidId);
            ChangeRaid(raidId);
        }

        public void SetCurrentTeamFlag()
        {
            for (int i = 0; i < raidCellList.Cells.Count; i++)
            {
                RaidCell cell = (RaidCell)raidCellList[i];
                cell.SetCurrentTeamFlag();
            }
        }

        public void ClearCurrentTeamFlag()
        {
            for (int i = 0; i < raidCellList.Cells.Count; i++)
            {
                RaidCell cell = (RaidCell)raidCellList[i];
                cell.ClearCurrentTeamFlag();
            }
        }

        /// <summary>
        /// Returns the index of the first cell whose HasSubRaid accepts raidId, or -1 when none
        /// does.
        /// </summary>
        int FindTargetRaidCell(int raidId)
        {
            for (int i = 0; i < raidCellList.Cells.Count; i++)
            {
                RaidCell cell = (RaidCell)raidCellList[i];
                if (cell.HasSubRaid(raidId))
                {
                    return i;
                }
            }
            return -1;
        }

        void ChangeRaid(int raidId)
        {
            // The delegate is read into a local once, so the null check and the call see the same
            // value.
            Action<int> action = this.raidChanged;
            if (action != null)
            {
                action(raidId);
            }
        }
    }
}
