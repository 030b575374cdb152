/*
 * Drives the campaign chapter map. InitUI collects the chapter cells and page roots once.
 * SetInnerContent pairs each cell with a base chapter id and its info from key 0 of the chapters
 * map, and anchors an unlock effect on the newest chapter. It then calls UpdateChaptePageUIState,
 * which hides pages whose chapters cannot be opened and pages the ScrollSnap to the one holding
 * the last available chapter. Clicking a chapter, or a jump carrying a chapterId, opens
 * PVEMapWindow on the matching base map.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using System.Collections.Generic;
using DG.Tweening;
using net.telderix.utils;
using Telderix.Common;
using UnityEngine.UI.Extensions;

namespace Telderix.UI
{
    /// <summary>
    /// Waits one frame after Start, then asks the parent ChapterWindow to rerun its page update; it
    /// needs a ChapterWindow above it in the hierarchy.
    /// </summary>
    public class FixChapterInitTurnPageBugComponent : MonoBehaviour
    {
        private IEnumerator Start()
        {
            yield return null;
            ChapterWindow chapterWin = GetComponentInParent<ChapterWindow>();
            chapterWin.UpdateChaptePageUIState();
        }
    }

    /// <summary>
    ///  克里德纪元
    /// </summary>
    [DisallowMultipleComponent]
    public class ChapterWindow : FullScreenWindow
    {
        private Button backBtn;

        private UISpriteAnimationFxLoader chapterActivationAnimation;
        private ChapterItemCell lastActiveChapter;
        /// <summary>
        /// Cells found under ChapterMaps/List; cell i is paired with the i-th base chapter id.
        /// </summary>
        private List<ChapterItemCell> chapterItems = new List<ChapterItemCell>();
        private ScrollSnap scrollSnap;
        /// <summary>
        /// Direct children of ChapterMaps/List, one per scroll page; index i matches entry i of
        /// GetChapterIdsForEachPage.
        /// </summary>
        private List<Transform> chapterPageRoots = new List<Transform>();
        protected override void InitUI()
        {
            backBtn = tran.GetChildComponent<Button>("TopBar/Back");
            backBtn.AppendClick(BackOrGoToMainScene);

            chapterItems = tran.GetChildComponents<ChapterItemCell>("ChapterMaps/List");
            chapterActivationAnimation = tran.GetChildComponent<UISpriteAnimationFxLoader>("ChapterMaps/ChapterActivation");
            scrollSnap = tran.GetChildComponent<ScrollSnap>("ChapterMaps");

            RectTransform thList = tran.GetChildComponent<RectTransform>("ChapterMaps/List");
            for (int i = 0; i < thList.childCount; i++)
            {
                chapterPageRoots.Add(thList.GetChild(i));
            }
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            if (jumpDict.ContainsKey("chapterId"))
            {
                string chapterIdStr = jumpDict["chapterId"].ToString();
                // The jump value may be any object; it is stringified and parsed, and a result of
                // 0 falls back to the first base chapter.
                int chapterId = StringUtil.ToInteger(chapterIdStr);
                // Cells are filled before the level window opens, so the map behind it is current.
                SetContent(null);
                if (chapterId == 0)
                {
                    //第一次进游戏，标志发现一定要返回0，则默认进第一章
                    chapterId = PVEManager.Instance.GetAllBaseChapterIds()[0];//指向第一个关卡
                }
                ShowLevelOfChapter(chapterId);
            }
            else
            {
                SetContent(null);
            }
        }


        protected override UIWindow SetInnerContent(object data)
        {
            // Key 0 of the chapters map supplies the cell info; an id with no entry there gets
            // null info and shows as locked.
            List<PVEChapterInfo> pveChapterInfoList = PVEManager.Instance.GetPVEChaptersMap()[0];

            var chaptersIdList = PVEManager.Instance.GetAllBaseChapterIds();
            //初始化未攻破的chapter
            for (int i = 0; i < chapterItems.Count; i++)
            {
                ChapterItemCell chapter = chapterItems[i];
                // Cells beyond the number of base chapter ids keep id 0.
                int chapterId = 0;
                if (i < chaptersIdList.Count)
                {
                    chapterId = chaptersIdList[i];
                }
                ChapterItemCell.Data cellData = new ChapterItemCell.Data();
                cellData.chapterId = chapterId;
                cellData.chapterInfo = pveChapterInfoList.Find(c => c.chapterId == chapterId);
                cellData.onClickAction = OnClickShowLevelOfChapter;
                chapter.SetContent(cellData);
            }

            //读档解锁时需要更换父节点打开解锁特效
            int index = Mathf.Clamp(pveChapterInfoList.Count - 1, 0, chapterItems.Count - 1);
            // The index is the info count minus one, clamped to the cells. For example, 3 infos
            // with 10 cells anchor on cell 2, and 0 infos anchor on cell 0.
            lastActiveChapter = chapterItems[index];//解锁动画都渲染在此节点上

            // Stops any earlier run before the coroutine replays it at the new anchor.
            chapterActivationAnimation.Stop();
            //当挂接页被关闭后(DockTrans被删除)，要重新播放新解锁的章节动画
            if (isActiveAndEnabled)
            {
                // A coroutine cannot start on an inactive object; OnSubEnable replays the effect
                // when the window becomes active.
                StartCoroutine(DelayPlayLatestChapterAnimation(lastActiveChapter.DockTrans));
            }

            UpdateChaptePageUIState();//因为需要激活节点来得到最后活跃节点的位置，所以要放到后面调用
            return this; 
        }
        public void UpdateChaptePageUIState()
        {
            List<List<int>> chapterIdsForEachPage = PVEManager.Instance.GetChapterIdsForEachPage();
            PVEChapterInfo lastChapterInfo = PVEManager.Instance.GetLastAvailbleBaseChapterInfo();
            // Stays -1 when no page contains the last available chapter, and then no paging
            // happens.
            int lastActivedIndex = -1;
            for (int i = 0; i < chapterIdsForEachPage.Count && i < chapterPageRoots.Count; i++)
            {
                List<int> cidList = chapterIdsForEachPage[i];
                // A page stays visible when at least one of its chapters can be opened.
                bool isAllChapterCannotBeOpenned = PVEUtil.IsAllChapterCannotBeOpenned(cidList);
                if (isAllChapterCannotBeOpenned)
                {
                    chapterPageRoots[i].gameObject.SetActive(false);//用来激活ScrollSnap功能只加载接下来的几个页面，并关闭滚动功能
                }
                else
                {
                    chapterPageRoots[i].gameObject.SetActive(true);
                }
                //找到最后激活的页面，找到后后面页面就不查找了
                if (lastChapterInfo != null && lastActivedIndex < 0)
                {
                    // Only the first page containing the last available chapter is taken.
                    int index = cidList.FindIndex(c => c == lastChapterInfo.chapterId);
                    if (index >= 0)
                    {
                        lastActivedIndex = i;
                    }
                }
            }
            if (lastActivedIndex >= 0)
            {
                //需要翻页到最后激活的页面
                int currentPage = scrollSnap.CurrentPage();
                // Example: target page 3 while on page 1 makes 2 NextScreen calls; target 0 from
                // page 2 makes 2 PreviousScreen calls; equal pages make none.
                int turningPageNum = lastActivedIndex - currentPage;
                bool isDirctionNext = (turningPageNum > 0);
                for (int i = 0; i < Mathf.Abs(turningPageNum); i++)
                {
                    //就算再0的情况下也没有关系，因为Scroll有这样的判断
                    if (isDirctionNext)
                    {
                        scrollSnap.NextScreen();
                    }
                    else if (turningPageNum < 0)
                    {
                        scrollSnap.PreviousScreen();
                    }
                }
            }
        }
        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        protected override void OnSubEnable()
        {
            if (lastActiveChapter != null)
            {
                StartCoroutine(DelayPlayLatestChapterAnimation(lastActiveChapter.DockTrans));
            }
        }

        private IEnumerator DelayPlayLatestChapterAnimation(Transform docker)
        {
            // One frame later the effect is reparented to the dock's parent and copied to its
            // local position. It is then moved to the first sibling slot, so it draws behind the
            // chapter button.
            yield return null;
            //这里负责播放跟关卡开通/解锁时需要定位置的特效
            //播放特效
            chapterActivationAnimation.Play();
            chapterActivationAnimation.transform.SetParent(docker.parent);
            chapterActivationAnimation.transform.localPosition = docker.localPosition;
            chapterActivationAnimation.transform.SetAsFirstSibling();
        }
        private void OnClickShowLevelOfChapter(PVEChapterInfo chapterInfo)
        {
            PVEManager.Instance.LastChapterInfo = chapterInfo;//上一章信息接口
            ShowLevelOfChapter(chapterInfo.chapterId);
        }
        private void ShowLevelOfChapter(int chapterId)
        {
            TpveChapterlevel4Proto chapterType = TpveChapterlevel4ProtoArrayCsvHelper.GetById(chapterId);
            // The chapter table's chapterType picks both the hardness and the chapters-map key
            // used below.
            PVEManager.Instance.CurrentHardType = (FightHardness)chapterType.chapterType;
            //从章节信息表读出章节内的关卡列表
            List<PVEChapterInfo> pveChapterLevelInfoList = PVEManager.Instance.GetPVEChaptersMap()[chapterType.chapterType];

            //从章节信息表根据chapterId读出章节内的关卡列表
            PVEChapterInfo chapterLevelInfo = pveChapterLevelInfoList[pveChapterLevelInfoList.Count - 1];
            // If chapterId is not in that list, the last entry is used.
            for (int i = 0; i < pveChapterLevelInfoList.Count; i++)
            {
                if (chapterId == pveChapterLevelInfoList[i].chapterId)
                {
                    chapterLevelInfo = pveChapterLevelInfoList[i];
                    break;
                }
            }
            int baseMapId = PVEManager.Instance.GetBaseIdFromChapterId((FightHardness)chapterType.chapterType, chapterLevelInfo.chapterId);
            PVEMapWindow pveMapWindow = CaltariaWinManager.GetWindow<PVEMapWindow>();
            // Opened before SetContent and UpdateActivateUI are applied to it.
            pveMapWindow.Open();
            pveMapWindow.SetContent(baseMapId);//里面的解锁是根据 FightHardness.NORMAL.GetStr() + baseMapId 来算的，因此要写对
            pveMapWindow.UpdateActivateUI();
        }

    }
}
