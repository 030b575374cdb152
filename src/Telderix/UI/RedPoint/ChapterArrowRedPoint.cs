/*
 * Decides whether a page arrow of the chapter scroll snap shows a red point: it does when any
 * chapter on a page past the current one, in the arrow's direction, has a reward. While enabled it
 * listens to the snap's page changes and calls SetContent(null) on each one. Verify reads the
 * per-page chapter id lists from PVEManager.
 */
using System.Collections.Generic;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI.Extensions;

namespace Telderix.UI.RedPoint
{
    /// <summary>
    /// 普通猎区中防线上下页箭头红点显示
    /// </summary>
    public class ChapterArrowRedPoint : UIRedPoint
    {
        /// <summary>
        /// Must be assigned before the component is enabled, since OnSunEnable subscribes to its
        /// page-change event.
        /// </summary>
        public ScrollSnap snap;
        public PageArrowDirection arrow;

        public enum PageArrowDirection
        {
            Left,
            Right
        }

        protected override void OnSunEnable()
        {
            snap.onPageChange += OnPageChanged;
        }

        protected override void OnSubDisable()
        {
            snap.onPageChange -= OnPageChanged;
        }

        private void OnPageChanged(int page)
        {
            SetContent(null);
        }

        protected override bool Verify()
        {
            List<List<int>> chapterIdsForEachPage=GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetChapterIdsForEachPage();
            int index = snap.CurrentPage();
            if (arrow == PageArrowDirection.Left)
            {
                // Starts one page before the current page; from page 2 it scans page 1, then page
                // 0, and on page 0 the index becomes -1, so nothing is scanned.
                index--;
                for (; index >= 0; index --)
                {
                    for (int i = 0; i < chapterIdsForEachPage[index].Count; i++)
                    {
                        int cid=chapterIdsForEachPage[index][i];
                        bool flag1 = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckChapterIfContainReward(cid);
                        // Each chapter is checked under its own id and under id + 1000; either one
                        // having a reward is enough.
                        bool flag2 = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckChapterIfContainReward(cid + 1000);
                        if (flag1 || flag2)
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                // Starts one page after the current page; on the last page the index equals the
                // page count, so nothing is scanned and Verify returns false.
                index++;
                for (; index < chapterIdsForEachPage.Count; index ++)
                {
                    for (int i = 0; i < chapterIdsForEachPage[index].Count; i++)
                    {
                        int cid = chapterIdsForEachPage[index][i];
                        bool flag1 = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckChapterIfContainReward(cid);
                        bool flag2 = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckChapterIfContainReward(cid + 1000);
                        if (flag1 || flag2)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;

        }
    }
}
