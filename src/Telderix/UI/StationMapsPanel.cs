/*
 * Draws a paged map of station levels and tracks the selected level, reporting each selection
 * through onStationLevelSelected. Levels come from the station config table, grouped by pageId,
 * and each page background comes from a separate background table whose entry count sets the
 * number of pages. Two fields drive the panel: selectedLevelId and selectedPageId. Entering
 * through SetContent derives the page from the level, while the arrows change the page and derive
 * the level from it. Either way the map is rebuilt by destroying and cloning level cells and arrow
 * icons from hidden templates, and the cursor then moves onto the selected cell.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
public class StationMapsPanel : UIPanel
{
    /// <summary>
    /// Input to SetContent; a selectedLevelId of 0 asks the panel to pick a default from the
    /// player's progress.
    /// </summary>
    public class Data
    {
        public int selectedLevelId;
        public Action<int> onStationLevelSelected;
    }

    private Transform focusMapLevelCursorTransform;
    private Image smallMapBgImage;
    private Transform mapRootTran;
    private Transform pathRootTran;
    private StationLevelCell mapCellTemplate;
    private Transform dirIconTemplate;
    private int selectedLevelId;
    /// <summary>
    /// Page number starting at 1; 0 means no map has been drawn yet, and both arrows ignore clicks
    /// in that state.
    /// </summary>
    private int selectedPageId;
    private Action<int> onStationLevelSelected;
    /// <summary>
    /// Cells of the current page in table order, rebuilt by DrawPoints and used for path drawing,
    /// the cursor lookup and the right-arrow unlock check.
    /// </summary>
    private readonly List<StationLevelCell> selectedStationLevelCells = new List<StationLevelCell>();

    public override void InitUI()
    {
        Button leftArrowButton = tran.GetChildComponent<Button>("Arrows/LeftArrow");
        leftArrowButton.AppendClick(OnLeftArrowButtonClicked);
        Button rightArrowButton = tran.GetChildComponent<Button>("Arrows/RightArrow");
        rightArrowButton.AppendClick(OnRightArrowButtonClicked);
        this.focusMapLevelCursorTransform = tran.GetChildComponent<Transform>("FocusMapLevelCursor");
        this.smallMapBgImage = tran.GetChildComponent<Image>("SmallMapBg");
        this.mapRootTran = tran.GetChildComponent<Transform>("LevelMaps/MapRoot");
        this.dirIconTemplate = tran.GetChildComponent<Transform>("LevelMaps/DirIcon");
        this.mapCellTemplate = tran.GetChildComponent<StationLevelCell>("LevelMaps/MapCell");
        this.pathRootTran = tran.GetChildComponent<Transform>("LevelMaps/PathRoot");
        SetInitState();
    }

    public override void SetContent(System.Object data)
    {
        Data param = (Data)data;
        this.onStationLevelSelected = param.onStationLevelSelected;
        if (param.selectedLevelId == 0)
        {
            SetInitSelectedLevelId();
        }
        else
        {
            this.selectedLevelId = param.selectedLevelId;
        }

        SetMapBySelectedLevelId();
    }

    public override void RefreshContent()
    {
    }

    public override void ClearContent()
    {
    }

    private void SetInitState()
    {
        // Templates stay inactive; DrawPoints and DrawPath activate each clone individually.
        this.dirIconTemplate.gameObject.SetActive(false);
        this.mapCellTemplate.gameObject.SetActive(false);
        this.focusMapLevelCursorTransform.gameObject.SetActive(false);
    }

    private void OnLeftArrowButtonClicked()
    {
        if (selectedPageId == 0)
        {
            return;
        }

        if (selectedPageId == 1)
        {
            Toast.ShowTip(Localization.GetTextByKey("yi_jing_shi_di_yi_ye"));
            return;
        }
        int length = TpveStationbackground4ProtoArrayCsvHelper.GetList().Count;
        // Steps back one page: with 5 pages, page 3 gives (3 - 2 + 5) % 5 + 1 = 2. Page 1 returns
        // early above, so no wrap happens here.
        selectedPageId = (selectedPageId - 2 + length) % length + 1;
        SetMapBySelectedPageId();
    }

    private void OnRightArrowButtonClicked()
    {
        if (selectedPageId == 0)
        {
            return;
        }

        int length = TpveStationbackground4ProtoArrayCsvHelper.GetList().Count;
        if (selectedPageId == length)
        {
            Toast.ShowTip(Localization.GetTextByKey("yi_jing_shi_zui_hou_yi_ye"));
            return;
        }

        // Paging forward is refused while any level on the current page is inactive, so later
        // pages open only after the current one is fully active.
        for (int i = 0; i < selectedStationLevelCells.Count; i++)
        {
            if (!selectedStationLevelCells[i].IsLevelActive) {
                Toast.ShowTip(Localization.GetTextByKey("zan_wei_kai_fang_hou_mian_zhu_zha_guan_ka"));
                return;
             };
        }

        // Next page: page 2 of 5 gives 2 % 5 + 1 = 3. The last page returns early above.
        selectedPageId = (selectedPageId) % length + 1;
        SetMapBySelectedPageId();
    }

    private void OnLevelCellSelected(StationLevelCell levelCell)
    {
        this.selectedLevelId = levelCell.LevelId;
        ShowSelectedLevel();
    }

    /// <summary>
    /// Returns at once if a level is already selected, so a value kept from an earlier call wins.
    /// Otherwise it picks the level just before the first unpassed one in table order: with levels
    /// A, B, C and B the first unpassed, A is chosen; if A is unpassed, A is chosen; if all are
    /// passed, C is chosen.
    /// </summary>
    private void SetInitSelectedLevelId()
    {
        if (this.selectedLevelId != 0)
        {
            return;
        }

        List<TpveStation4Proto> levelInfos = TpveStation4ProtoArrayCsvHelper.GetList();
        for (int i = 0; i < levelInfos.Count; i++)
        {
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(levelInfos[i].garrisonCheckpointId))
            {
                this.selectedLevelId = i == 0 ? levelInfos[i].garrisonCheckpointId : levelInfos[i - 1].garrisonCheckpointId;
                return;
            }
        }

        selectedLevelId = levelInfos[levelInfos.Count - 1].garrisonCheckpointId;
    }

    private void SetMapBySelectedLevelId()
    {
        SetPageIdBySelectedLevelId();
        DrawMap();
        ShowSelectedLevel();
    }

    private void SetMapBySelectedPageId()
    {
        SetLevelIdBySelectedPageId();
        DrawMap();
        ShowSelectedLevel();
    }

    private void SetPageIdBySelectedLevelId()
    {
        // The level must be in the station table, and its pageId becomes the current page, so the
        // cursor lookup later finds the level among the drawn cells.
        var selectedLevelInfo = TpveStation4ProtoArrayCsvHelper.GetById(selectedLevelId);
        selectedPageId = selectedLevelInfo.pageId;
    }

    private void SetLevelIdBySelectedPageId()
    {
        List<TpveStation4Proto> levelInfos = GetLevelInfosInSamePage(selectedPageId);
        // Scans from the end to select the furthest passed level on the page.
        for (int i = levelInfos.Count - 1; i >= 0; i--)
        {
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(levelInfos[i].garrisonCheckpointId))
            {
                 selectedLevelId = levelInfos[i].garrisonCheckpointId;
                return;
            }
        }

        // all level are unpassed in this page
        selectedLevelId = levelInfos[0].garrisonCheckpointId;
    }

    private void DrawMap()
    {
        SetPageBackground(selectedPageId);
        var levelInfos = GetLevelInfosInSamePage(selectedPageId);
        DrawPoints(levelInfos);
        DrawPaths();
    }

    private void SetPageBackground(int pageId)
    {
        var title = TpveStationbackground4ProtoArrayCsvHelper.GetById(pageId);
        GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.ShowImage(title.backgroundPic, this.smallMapBgImage);
    }

    private List<TpveStation4Proto> GetLevelInfosInSamePage(int pageId)
    {
        // Filters the array from loadTpveStation4ProtoArrayFromCsvFile by pageId; the order of the
        // result sets both cell order and path order.
        return TpveStation4ProtoArrayCsvHelper.getTpveStation4ProtoList(TpveStation4ProtoArrayCsvHelper.loadTpveStation4ProtoArrayFromCsvFile(),
                                            proto => { return proto.pageId == pageId; });
    }

    private void DrawPoints(List<TpveStation4Proto> levelInfos)
    {
        // Unity's Destroy takes effect at the end of the frame, so childCount and GetChild stay
        // stable while this loop runs.
        for (int i = 0; i < mapRootTran.childCount; i++)
        {
            GameObject.Destroy(mapRootTran.GetChild(i).gameObject);
        }

        for (int i = 0; i < pathRootTran.childCount; i++)
        {
            GameObject.Destroy(pathRootTran.GetChild(i).gameObject);
        }

        this.selectedStationLevelCells.Clear();

        for (int i = 0; i < levelInfos.Count; i++)
        {
            var levelInfo = levelInfos[i];
            var newCell = GameObject.Instantiate(mapCellTemplate.gameObject);
            newCell.SetActive(true);
            newCell.transform.SetParent(mapRootTran);
            newCell.transform.Normalize();
            newCell.transform.localPosition = new Vector2(levelInfo.posX1, levelInfo.posY1);
            // Naming the clone by its level id lets DrawPath label each icon with the ids of the
            // two levels it joins.
            newCell.name = "" + levelInfo.garrisonCheckpointId;
            var newMapCell = newCell.GetComponent<StationLevelCell>();
            newMapCell.SetContent(new StationLevelCell.Data
            {
                levelId = levelInfo.garrisonCheckpointId,
                onLevelCellSelected = OnLevelCellSelected,
            });
            this.selectedStationLevelCells.Add(newMapCell);
        }
    }

    private void DrawPaths()
    {
        // Starts at 1 so that each run of icons joins cell i-1 to cell i; with fewer than two
        // cells, nothing is drawn.
        for (int i = 1; i < selectedStationLevelCells.Count; i++)
        {
            var lastLevelCell = selectedStationLevelCells[i - 1];
            var nextLevelCell = selectedStationLevelCells[i];
            // The shared template's sprite is swapped before each DrawPath, so the clones for a
            // segment copy it: grey arrows when the destination level is inactive.
            this.dirIconTemplate.GetComponent<Image>().sprite =
                nextLevelCell.IsLevelActive ?
                    SpriteManager.GetSprite("ui_Experience_jiantou", SpriteModule.Common) :
                    SpriteManager.GetSprite("ui_Experience_jiantou_gray", SpriteModule.Common);
            DrawPath(lastLevelCell.GetComponent<RectTransform>(),
                    nextLevelCell.GetComponent<RectTransform>(),
                    pathRootTran,
                    dirIconTemplate.gameObject);
        }
    }

    /// <summary>
    /// The selected level is always on the drawn page, because either the page was derived from the
    /// level or the level was picked from that page's table or cell, so the lookup finds it.
    /// </summary>
    private void ShowSelectedLevel()
    {
        StationLevelCell levelCell = selectedStationLevelCells.Find((StationLevelCell cell) => { return cell.LevelId == selectedLevelId; });
        this.focusMapLevelCursorTransform.gameObject.SetActive(true);
        this.focusMapLevelCursorTransform.position = levelCell.transform.position;
        if(onStationLevelSelected != null)
        {
            onStationLevelSelected(selectedLevelId);
        }
        
    }

    /// <summary>
    /// Lays evenly spaced copies of the template between two cells, each turned to point from start
    /// to end. Each end is pulled inward along the direction by half the smaller side of that cell,
    /// so icons start outside the cells. The clear length divided by the template height sets the
    /// icon count: 250 units with a 40-high icon gives 6 icons and a 0.25 remainder.
    /// </summary>
    private static void DrawPath(RectTransform start, RectTransform end, Transform host, GameObject template)
    {
        var delta = end.transform.localPosition - start.transform.localPosition;
        var templateSize = template.GetComponent<RectTransform>().sizeDelta;
        var direction = delta.normalized;
        var startExcludeAreaMagnitude = Mathf.Min(start.sizeDelta.x, start.sizeDelta.y) * (1 / 2f);
        var endExcludeAreaMagnitude = Mathf.Min(end.sizeDelta.x, end.sizeDelta.y) * (1 / 2f);
        var cursor = new Vector3(startExcludeAreaMagnitude * direction.x, startExcludeAreaMagnitude * direction.y, 0)
            + start.transform.localPosition;
        var endCursor = new Vector3(endExcludeAreaMagnitude * direction.x * -1, endExcludeAreaMagnitude * direction.y * -1, 0)
            + end.transform.localPosition;
        var compareDistance = (endCursor - cursor).magnitude;
        var newI = (int)(compareDistance / templateSize.y);
        var newPaddingMagnitude = compareDistance / templateSize.y % 1;
        var newPadding = newPaddingMagnitude * new Vector3(templateSize.x, templateSize.y, 0);
        var newCursor = cursor;

        // With two or more icons, the first is shifted by half the remainder (scaled by template
        // size) plus a quarter of the template, and each next icon steps by clear length divided
        // by count. With room for at most one, a single icon sits at the midpoint.
        if (newI > 1)
        {
            newCursor.x += newPadding.x * 0.5f * direction.x + templateSize.x * 0.25f * direction.x;
            newCursor.y += newPadding.y * 0.5f * direction.y + templateSize.y * 0.25f * direction.y;
            var offset = (endCursor - cursor) / newI;
            for (int i = 0; i < newI; i++)
            {
                var newIcon = GameObject.Instantiate(template.gameObject);
                newIcon.SetActive(true);
                newIcon.transform.SetParent(host.transform);
                newIcon.transform.Normalize();
                newIcon.transform.up = direction;
                newIcon.transform.localPosition = new Vector3(newCursor.x + offset.x * i, newCursor.y + offset.y * i);
                newIcon.name = "Path(" + start.name + " - " + end.name + ") " + i;
            }
        }
        else
        {
            var newIcon = GameObject.Instantiate(template.gameObject);
            newIcon.SetActive(true);
            newIcon.transform.SetParent(host.transform);
            newIcon.transform.Normalize();
            newIcon.transform.up = direction;
            newIcon.name = "Path(" + start.name + " - " + end.name + ") " + 0;
            var offset = (endCursor - cursor) * 0.5f;
            newIcon.transform.localPosition = new Vector3(newCursor.x + offset.x, newCursor.y + offset.y);
        }
    }
}
}
