/*
 * Shows a chapter's own red point when PVEManager reports a reward for its chapter id or for that
 * id plus 1000.
 */
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    /// <summary>
    /// 防线本身红点显示
    /// </summary>
    public class ChapterItemRedPoint : UIRedPoint
    {
        public int commonChapterId;
        protected override bool Verify()
        {
            bool flag=GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckChapterIfContainReward(commonChapterId);
            bool flag2= GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckChapterIfContainReward(commonChapterId + 1000);
            return flag || flag2;
        }
    }
}
