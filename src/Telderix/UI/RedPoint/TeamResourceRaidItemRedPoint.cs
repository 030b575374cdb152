/*
 * Shows the red point for the raid type of the nearest RaidCell up the parent chain. It stays off
 * when there is no such cell or the cell has no raidConfig.
 */
using UnityEngine;


namespace Telderix.UI.RedPoint
{
    public class TeamResourceRaidItemRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            RaidCell raidCell = GetComponentInParent<RaidCell>();
            if (raidCell != null && raidCell.raidConfig != null)
            {
                return RedPointUtility.CheckIfResourceRaidItemRedPoint(raidCell.raidConfig.raidType);
            }
            return false;
        }

    }

}
