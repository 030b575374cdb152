/*
 * Lists the activities that ActivityManager reports as available in a side menu and shows one
 * panel at a time for the selected activity. SetInnerContent rebuilds the menu from
 * GetAvailableActivityList, skips several activity types, and selects a cell chosen by an optional
 * type argument or else the first cell. OnCellSelected hides the current panel and either reuses a
 * panel stored for that activitySeq or creates one through AddPanelEx, which picks the panel class
 * by activity type. Created panels stay in panelCache across rebuilds, while activityPanelDic is
 * refilled from it on each rebuild. An "OnActivityListChangeNotify" event rebuilds everything, and
 * an empty list triggers one server request until the window is disabled again.
 */
using Telderix.Common;
using Telderix.MainMenu;
using net.telderix.common;
using net.telderix.common.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.unity.assetbundle;
using net.telderix.utils;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Telderix.UI
{
    public class ServerActivityWindow : FullScreenWindow
    {
        UIListVerticalByAutoLayout menuItemCells;
        /// <summary>
        /// Panels for activities in the current menu, keyed by activitySeq; cleared and refilled
        /// from panelCache on every rebuild.
        /// </summary>
        Dictionary<int, UIPanel> activityPanelDic = new Dictionary<int, UIPanel>();
        Transform panelRoot;
        /// <summary>
        /// Panel now shown; it is hidden before another is shown, so only one is active at a time.
        /// </summary>
        UIPanel currentPanel;
        /// <summary>
        /// Cell now highlighted; reset to null on rebuild so that no cell from the old menu is
        /// deselected.
        /// </summary>
        ServerActivityMenuCell lastSelectCell = null;
        /// <summary>
        /// Every panel created so far, keyed by activitySeq, kept across rebuilds so that a later
        /// rebuild reuses it instead of creating another.
        /// </summary>
        public Dictionary<int, UIPanel> panelCache = new Dictionary<int, UIPanel>();
        /// <summary>
        /// Limits the request for an empty list to once per enabled period; OnSubDisable resets it.
        /// </summary>
        private bool notRequested = true;

        public ServerActivityWindow()
        { }

        protected override void InitUI()
        {
            //返回
            tran.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(this.Close);
            menuItemCells = tran.GetChildComponent<UIListVerticalByAutoLayout>("Menu/Items");
            panelRoot = tran.FindChild("PanelRoot");
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            CaltariaUnityEventManager.AddListener("OnActivityListChangeNotify", OnActivityListUpdate);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener("OnActivityListChangeNotify", OnActivityListUpdate);
        }

        protected override void OnOpened()
        { }

        protected override void OnClosed()
        { }

        protected override void OnSubEnable()
        {
            base.OnSubEnable();
           
        }

        protected override void OnSubDisable()
        {
            base.OnSubDisable();
            // Lets the first rebuild after the window is enabled again ask the server once more if
            // the list is still empty.
            notRequested = true;
        }

        /// <summary>
        /// data may be an int activity type to preselect; anything else, including null, selects
        /// the first cell.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            menuItemCells.Clear();
            lastSelectCell = null;
            activityPanelDic.Clear();
            List<ActivitiesInfo4Client> activityList = ActivityManager.Instance.GetAvailableActivityList();
            // When the list is empty, the server is asked once and the menu stays empty for this
            // call.
            if (activityList.Count == 0 && notRequested)
            {
                notRequested = false;
                ActivityManager.Instance.ActivitygetAvailableActivityList();
            }

            for (int i = 0; i < activityList.Count; i++)
            {
                ActivitiesInfo4Client activitiesInfo = activityList[i];
                // Types 15, 17, 20, 18, 19, 24, 25, 22 and 26 never get a menu cell, and -21 gets
                // one only while ShowVipActivity is set.
                if (activitiesInfo.type == 15
                    || activitiesInfo.type == 17
                    || activitiesInfo.type == 20)
                {
                    continue;
                }else if(activitiesInfo.type == 18
                    || activitiesInfo.type == 19
                    || activitiesInfo.type == 24
                    || activitiesInfo.type == 25)
                {
                    continue;
                }
                else if (activitiesInfo.type == 22)
                {
                    continue;
                }
                else if (activitiesInfo.type == 26)
                {
                    continue;
                }
                else if (activitiesInfo.type == -21 && !ActivityManager.Instance.ShowVipActivity)
                {
                    continue;
                }

                // isHot is true only when the field equals 1; cell clicks go to OnCellSelected.
                ServerActivityMenuItem menuItem = new ServerActivityMenuItem();
                menuItem.icon = activitiesInfo.activityIcon;
                menuItem.id = activitiesInfo.activitySeq;
                menuItem._type = activitiesInfo.type;
                menuItem.name = activitiesInfo.activityName;
                menuItem.isHot = activitiesInfo.isHot == 1;
                menuItem.onClicked = OnCellSelected;

                menuItemCells.Add(menuItem);

                // Only panels already in panelCache are restored; the rest are created when their
                // cell is first selected.
                if (panelCache.ContainsKey(activitiesInfo.activitySeq))
                {
                    activityPanelDic.Add(activitiesInfo.activitySeq, panelCache[activitiesInfo.activitySeq]);
                }
            }

            if (menuItemCells.Cells.Count > 0)
            {
                if (data is int)
                {
                    // The int is round-tripped through its string form, and the first cell whose
                    // activity has this type is selected before returning; for example, type 5
                    // picks the first type-5 cell even if others follow.
                    int activityType = int.Parse(data.ToString());
                    for (int i = 0; i < menuItemCells.Length; i++)
                    {
                        ServerActivityMenuCell cell = (ServerActivityMenuCell)menuItemCells.Cells[i];
                        var activity = ActivityManager.Instance.GetSpecificActivityInfo(cell.activityMenuItem.id);
                        if (activity != null && activity.type == activityType)
                        {
                            OnCellSelected(cell);
                            return this;
                        }
                    }
                }
                // Reached when no type was given or no cell matched it.
                OnCellSelected((ServerActivityMenuCell)menuItemCells.Cells[0]);
            }
            return this;
        }

        public override void RefreshContent()
        {}

        public override void ClearContent()
        {}

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            if(jumpDict.ContainsKey("type"))
            {
                // The "type" value is parsed to an int and passed as the preselect argument;
                // without that key the first cell is chosen.
                int type = StringUtil.ToInteger( jumpDict["type"].ToString() );
                SetContent(type);
            }
            else
            {
                SetContent(null);
            }
        }

        /// <summary>
        /// Selects the first cell after waiting for a fixed update.
        /// </summary>
        IEnumerator DelayShowPanel()
        {
            yield return new WaitForFixedUpdate();

            if (menuItemCells.Cells.Count > 0)
            {
                OnCellSelected((ServerActivityMenuCell)menuItemCells.Cells[0]);
            }
        }

        /// <summary>
        /// The highlight moves from the previous cell to this one before the panel changes. If the
        /// activity info is no longer found, the highlight changes but the shown panel stays.
        /// </summary>
        void OnCellSelected(ServerActivityMenuCell selectedCell)
        {
            if (lastSelectCell != null)
            {
                lastSelectCell.CancelSelection();
            }
            lastSelectCell = selectedCell;
            lastSelectCell.SetSelection();

            var activityInfo = ActivityManager.Instance.GetSpecificActivityInfo(lastSelectCell.activityMenuItem.id);
            if (activityInfo != null)
            {
                if (currentPanel != null)
                {
                    currentPanel.gameObject.SetActive(false);
                }

                int activitySeq = activityInfo.activitySeq;

                if (!activityPanelDic.ContainsKey(activitySeq))
                {
                    // AddPanelEx returns null for types with no case; the previous panel is
                    // already hidden, so nothing is shown or stored, and the next selection of
                    // that cell tries again.
                    currentPanel= AddPanelEx(activityInfo);
                    if (currentPanel != null)
                    {
                        // Stored in both maps: activityPanelDic for this menu build and panelCache
                        // so that later rebuilds reuse it.
                        activityPanelDic.Add(activitySeq, currentPanel);
                        //添加进PanelCeche
                        panelCache.Add(activitySeq, currentPanel);
                    }
                }
                else
                {
                    currentPanel = activityPanelDic[activitySeq];
                    currentPanel.gameObject.SetActive(true);
                    // A reused panel is refreshed with null data each time it is shown again.
                    currentPanel.SetContent(null);
                }
            }
        }

        /// <summary>
        /// Creates the panel class for the activity type under panelRoot, passing the activity
        /// info; a type with no case yields null.
        /// </summary>
        UIPanel AddPanelEx(ActivitiesInfo4Client pInfo)
        {
            UIPanel resultPanel = null;
            switch (pInfo.type)
            {
                case 1:
                    resultPanel=AddPanel<ActivityChongZhiFanLiPanel>(panelRoot, pInfo);
                    break;
                case 2:
                    resultPanel = AddPanel<ActivityXiaoFeiFanLiPanel>(panelRoot, pInfo);
                    break;
                case 3:
                    resultPanel = AddPanel<ActivityHuoYueJiangLiPanel>(panelRoot, pInfo);
                    break;
                case 4:
                    resultPanel = AddPanel<ActivityChengZhangJiJinPanel>(panelRoot, pInfo);
                    break;
                case 5:
                    resultPanel = AddPanel<ActivityYueKaPanel>(panelRoot, pInfo);
                    break;
                case 6:
                    resultPanel = AddPanel<ActivityMeiRiChongZhiPanel>(panelRoot, pInfo);
                    break;
                case 7:
                    resultPanel = AddPanel<ActivityGouMaiYouLiPanel>(panelRoot, pInfo);
                    break;
                case 18:
                    resultPanel = AddPanel<ActivityZhanLiBiPinPanel>(panelRoot, pInfo);
                    break;
                case 19:
                    resultPanel = AddPanel<ActivityDengJiBiPinPanel>(panelRoot, pInfo);
                    break;
                case 21:
                    resultPanel = AddPanel<ActivityTeHuiLiBaoPanel>(panelRoot, pInfo);
                    break;
                case 23:
                    resultPanel = AddPanel<ActivityChaoJiTuanGouPanel>(panelRoot, pInfo);
                    break;
                case 27:
                    resultPanel = AddPanel<ActivityHuoXingTanSuoPanel>(panelRoot, pInfo);
                    break;
                case -12:
                    resultPanel = AddPanel<ActivityFacebookFollowPanel>(panelRoot, pInfo);
                    break;
                case -11:
                    resultPanel = AddPanel<ActivityFacebookCommentPanel>(panelRoot, pInfo);
                    break;
                case -21:
                    resultPanel = AddPanel<ActivityDaShengGuiLaiPanel>(panelRoot, pInfo);
                    break;
            }

            return resultPanel;
        }

        private void OnActivityListUpdate()
        {
            // Rebuilds the menu with no preselected type, so the first cell is selected again.
            SetContent(null);
        }

    }
}
