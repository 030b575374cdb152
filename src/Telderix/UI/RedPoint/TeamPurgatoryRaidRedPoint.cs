/*
 * Shows the red point when RedPointUtility's CheckIfPurgatoryRaidRedPoint returns true.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Telderix.UI.RedPoint
{
    public class TeamPurgatoryRaidRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.CheckIfPurgatoryRaidRedPoint();
        }

    }
}
