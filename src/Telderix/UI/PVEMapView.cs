/*
 * Builds a chapter's PVE level map for one difficulty: cells copied from a template are placed at
 * configured positions and joined by rows of arrow icons. Awake caches and hides the templates.
 * SetContent then picks the chapter id from PVEManager for the current fightHard, loads the
 * player's chapter progress and calls DrawMap. DrawMap clears MapRoot, rebuilds one cell per
 * configured level in list order, and calls DrawPath between each consecutive pair. Cells are
 * named by their level id, which is what GetLevelCellById matches on.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.serverproto4client;
using Random = UnityEngine.Random;
namespace Telderix.UI
{
    public class PVEMapView : MonoBehaviour
    {
        /// <summary>
        /// Decides which chapter id SetContent reads and which rows DrawMap keeps; DrawMap compares
        /// it to chapterType as an int.
        /// </summary>
        public FightHardness fightHard;
        /// <summary>
        /// Player progress for the chapter, searched per level. When it is null, every level's info
        /// is null and every arrow is gray.
        /// </summary>
        private PVEChapterInfo chapterInfo;
        private int chapterId;
        private Transform tran;
        private Transform mapRootTran;
        private PVEMapLevelCell mapCellTemplate;
        /// <summary>
        /// Set at the end of Awake; DrawMap does nothing until it is true, because the cached
        /// children would still be null.
        /// </summary>
        private bool isUIInit = false;
        private Transform dirIconTemplate;

        private void Awake()
        {
            this.tran = transform;
            this.mapRootTran = tran.GetChildComponent<Transform>("MapRoot");
            this.dirIconTemplate = tran.GetChildComponent<Transform>("DirIcon");
            this.mapCellTemplate = tran.GetChildComponent<PVEMapLevelCell>("MapCell");
            // Templates are hidden so only the copies made in DrawMap and DrawPath appear.
            this.mapCellTemplate.gameObject.SetActive(false);
            this.dirIconTemplate.gameObject.SetActive(false);
            this.isUIInit = true;
        }

        //通过levelid 得到所对应的PVEMapLevelCell
        public PVEMapLevelCell GetLevelCellById(int levelId)
        {
            // Scans MapRoot children from last to first and returns the first whose name converts
            // to levelId, or null when none matches.
            for (int i = this.mapRootTran.childCount - 1; i >= 0; --i)
            {
                Transform levelCellTran = this.mapRootTran.GetChild(i);
                if (levelCellTran.name.ToInteger() == levelId)
                {
                    return levelCellTran.GetComponent<PVEMapLevelCell>();
                }
            }

            return null;
        }

        void OnEnable()
        {
            // Awake has already run by now, so the map is redrawn from the current fields each
            // time the view is shown.
            this.DrawMap();
        }

        public void DrawMap()
        {
            // Skips while inactive. OnEnable draws again once the object becomes active, so a
            // SetContent call on a hidden view still shows later.
            if (this.isUIInit == false || this.gameObject.activeInHierarchy == false)
            {
                return;
            }

            // Unity's Destroy is deferred until the end of the frame, so childCount and the
            // indices stay fixed during this loop and every old child, the previous path host
            // included, is removed.
            for (int i = 0; i < this.mapRootTran.childCount; ++i)
            {
                UnityEngine.Object.Destroy(this.mapRootTran.GetChild(i).gameObject);
            }

            // Keeps only the configured levels of this chapter whose chapterType equals the
            // difficulty; their list order decides which cells get linked by paths.
            var levelProtoList = TpveMaplevel4ProtoArrayCsvHelper.getTpveMaplevel4ProtoList(TpveMaplevel4ProtoArrayCsvHelper.loadTpveMaplevel4ProtoArrayFromCsvFile(), a => a.chapterId == this.chapterId && (int)this.fightHard == a.chapterType);
            // Created before any new cell, so it comes ahead of them in sibling order and its
            // arrows render beneath the cells.
            GameObject pathHost = new GameObject() { name = "PahtHost" };
            pathHost.transform.SetParent(this.mapRootTran);
            pathHost.transform.Normalize();
            PVEMapLevelCell lastMapLevelCell = null;
            for (int i = 0; i < levelProtoList.Count; ++i)
            {
                TpveMaplevel4Proto info = levelProtoList[i];

                GameObject levelCellObj = UnityEngine.Object.Instantiate(this.mapCellTemplate.gameObject);
                levelCellObj.SetActive(true);
                levelCellObj.transform.SetParent(this.mapRootTran);
                levelCellObj.transform.Normalize();
                levelCellObj.transform.localPosition = new Vector2(info.posX1, info.posY1);
                // GetLevelCellById converts this name back and matches it against the level id.
                levelCellObj.name = info.levelId.ToString();
                // Null when the chapter progress has no entry for this level.
                PVELevelInfo pi = this.GetPveLevelInfo(info.levelId);
                PVEMapLevelCell mapLevelCell = levelCellObj.GetComponent<PVEMapLevelCell>();
                mapLevelCell.SetContent(info, pi);

                // The arrow leading into this level is gray when there is no progress or the level
                // is absent from it, and the normal arrow otherwise. The choice depends on the
                // destination level, not the source.
                Sprite pathIcon = (this.chapterInfo == null || this.chapterInfo.levels.Find(c => c.levelId == info.levelId) == null) ? SpriteManager.GetSprite("ui_Experience_jiantou_gray", SpriteModule.Common) : 
                                                                                                                                       SpriteManager.GetSprite("ui_Experience_jiantou", SpriteModule.Common);
                // The first level has no predecessor, so n levels yield n-1 paths.
                if(lastMapLevelCell != null)
                {
                    this.DrawPath(pathHost, pathIcon, lastMapLevelCell, mapLevelCell);
                }
                lastMapLevelCell = mapLevelCell;
            }
        }

        private PVELevelInfo GetPveLevelInfo(int levelId)
        {
            // Linear search returning the first entry with this id, or null when chapterInfo is
            // null or holds no such entry.
            if(this.chapterInfo != null)
            {
                for(int i = 0; i < this.chapterInfo.levels.Count; ++i)
                {
                    if(this.chapterInfo.levels[i].levelId == levelId)
                    {
                        return this.chapterInfo.levels[i];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Lays a row of arrow icons from the rim of startCell's Chapter rect to the rim of
        /// endCell's, each rotated to point from start to end and parented under pathHost.
        /// </summary>
        private void DrawPath(GameObject pathHost, Sprite pathIcon, PVEMapLevelCell startCell, PVEMapLevelCell endCell)
        {
            Vector3 cellOffset = endCell.transform.localPosition - startCell.transform.localPosition;
            Vector2 iconSize = this.dirIconTemplate.GetComponent<RectTransform>().sizeDelta;

            Vector3 dir = cellOffset.normalized;
            //起点沿方向移动Chapter的半径，移到起点边缘
            Vector2 scaChapterSize = startCell.transform.GetChildComponent<RectTransform>("Layout/Chapter").sizeDelta;
            // The radius is half the smaller side of the Chapter rect, so the path starts and ends
            // at the rim rather than the centre.
            float scaChapterRadius = Mathf.Min(scaChapterSize.x, scaChapterSize.y)*0.5f;
            //终点沿反方向移动Chapter的半径，移到终点边缘
            Vector2 lhsChapterSize = endCell.transform.GetChildComponent<RectTransform>("Layout/Chapter").sizeDelta;
            float lhsChapterRadius = Mathf.Min(lhsChapterSize.x, lhsChapterSize.y) * 0.5f;
            Vector3 pathStartPos = new Vector3(scaChapterRadius * dir.x, scaChapterRadius * dir.y, 0f) + startCell.transform.localPosition;
            Vector3 pathEndPos   = new Vector3(lhsChapterRadius * dir.x * -1f, lhsChapterRadius * dir.y * -1f, 0f) + endCell.transform.localPosition;
            float pathDistance = (pathEndPos - pathStartPos).magnitude;
            // Counts the whole icon heights that fit, and remain keeps the leftover fraction. For
            // a length of 250 and an icon 40 high, 250/40 = 6.25, which gives 6 icons and a remain
            // of 0.25.
            int iconCount = (int)(pathDistance / iconSize.y);
            float remain = pathDistance / iconSize.y % 1f;
            Vector3 remainSize = remain * new Vector3(iconSize.x, iconSize.y, 0f);
            Vector3 startPos = pathStartPos;
            //调整起始位置,使图标从边界开始复制
            if (iconCount <= 1)
            {
                // With room for fewer than two icons, a single icon goes at the midpoint between
                // the two rims.
                GameObject iconObj = UnityEngine.Object.Instantiate(this.dirIconTemplate.gameObject);
                iconObj.SetActive(true);
                iconObj.transform.SetParent(pathHost.transform);
                iconObj.transform.Normalize();
                // Setting up to dir turns the icon so its local up axis points along the path.
                iconObj.transform.up = dir;
                iconObj.name = "Path(" + startCell.name + " - " + endCell.name + ") " + 0;
                Vector3 offsetPos = (pathEndPos - pathStartPos) * 0.5f;
                iconObj.transform.localPosition = new Vector3(startPos.x + offsetPos.x,
                                                              startPos.y + offsetPos.y);
                iconObj.GetComponent<Image>().sprite = pathIcon;
            }
            else
            {
                // Shifts the first icon forward by half the leftover plus a quarter icon, per
                // axis, using width for x and height for y. In the 6.25 example, on a horizontal
                // path with icons 40 wide, x moves by 0.25*40*0.5 + 40*0.25 = 15.
                startPos.x += remainSize.x * 0.5f * dir.x + iconSize.x * 0.25f * dir.x;
                startPos.y += remainSize.y * 0.5f * dir.y + iconSize.y * 0.25f * dir.y;

                // Spreads the full rim-to-rim distance over iconCount, so icons sit 250/6 ≈ 41.7
                // apart. Icon i, for i from 0 to iconCount-1, sits i steps past the shifted start.
                Vector3 step = (pathEndPos - pathStartPos) / iconCount;
                for (int i = 0; i < iconCount; ++i)
                {
                    GameObject iconObj = UnityEngine.Object.Instantiate(this.dirIconTemplate.gameObject);
                    iconObj.SetActive(true);
                    iconObj.transform.SetParent(pathHost.transform);
                    iconObj.transform.Normalize();
                    iconObj.transform.up = dir;
                    iconObj.transform.localPosition = new Vector3(startPos.x + step.x * i, startPos.y + step.y * i);
                    iconObj.name =  "Path(" + startCell.name + " - " + endCell.name + ") " + i;
                    iconObj.GetComponent<Image>().sprite = pathIcon;
                }
            }
        }

        public void SetContent()
        {
            // Maps the difficulty to PVEManager's chapter id; any other value leaves chapterId
            // unchanged.
            switch (this.fightHard)
            {
                case FightHardness.Normal:
                    this.chapterId = PVEManager.Instance.CommonChpaterId;
                    break;
                case FightHardness.Hard:
                    this.chapterId = PVEManager.Instance.HardChpaterId;
                    break;
                case FightHardness.MoreHard:
                    this.chapterId = PVEManager.Instance.PurgatoryChpaterId;
                    break;
                default:
                    break;
            }
            // Progress is fetched after the id is chosen and before DrawMap, which reads both.
            this.chapterInfo = PVEManager.Instance.GetChapterMapById(this.chapterId);
            this.DrawMap();
        }
    }
}
