/*
 * Reports the arena lucky rank red point straight from RedPointUtility.
 */
using Telderix.Common;

namespace Telderix.UI.RedPoint
{
    public class ArenaLuckyRankRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.HasArenaLuckyRankRedPoint();
        }
    }
}
