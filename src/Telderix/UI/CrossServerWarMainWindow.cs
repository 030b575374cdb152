/*
 * Runs the full-screen cross-server war screen: a profile panel, a tab menu of area types cloned
 * from a template, a list of resource points shown two per row, and an honor panel used while the
 * war is not open. On open it asks CrossServerWarManager for the open state, activity info and all
 * area infos, builds the tabs, and starts a countdown that Update uses to poll the selected area
 * again. Manager data events call SetContent, which redraws the profile, the resource list and,
 * when the war is closed, the honor panel. selectedType, isTabChanged and isUpdateByResourceInfo
 * work together so the list scrolls to a target or owned point only on the first resource update
 * after a tab change.
 */
using UnityEngine.UI;
using UnityEngine;
using wyjh.PBMsg.activity;
using Common;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class CrossServerWarMainWindow : FullScreenWindow
    {
        /// <summary>
        /// Lower bound, in seconds, for the poll interval; the configured value is raised to this
        /// if smaller.
        /// </summary>
        private const float min_wait_time = 10.0f;
        /// <summary>
        /// keyName of the config row that holds the poll interval.
        /// </summary>
        private const string refresh_cross_server_war_min_duration = "refresh_cross_server_war_min_duration";

        private CrossServerWarMainProfilePanel profilePanel;
        private CrossServerWarMenuToggleCell menuToggleCellPrefab;

        private UIRecycleListForCrossServerWar resoucesRecycleList;

        /// <summary>
        /// Reused on every list rebuild; its size before the rebuild decides between refreshing the
        /// list in place and rebinding it.
        /// </summary>
        private List<CrossServerWarResourceGroupCell.Data> cachedGroupDataList = new List<CrossServerWarResourceGroupCell.Data>();

        private Transform toggleMenusTransformRoot;
        private Transform rightResourceListPanelRoot;
        private Transform resourceEmptyPanel;
        private Transform honorTransformRoot;
        private CrossServerWarHonorPanel _honorPanel;

        /// <summary>
        /// -1 means no tab is selected yet; OnSelectedAreaType always stores a value of 1 or more.
        /// </summary>
        private int selectedType = -1;
        /// <summary>
        /// Set when the window opens and when a tab is picked; cleared by the first list update
        /// that comes from a resource-info event.
        /// </summary>
        private bool isTabChanged = false;
        /// <summary>
        /// True only during the SetContent call made from the resource-info event, so the list
        /// knows it may scroll.
        /// </summary>
        private bool isUpdateByResourceInfo = false;

        /// <summary>
        /// Seconds left before Update sends the next area info request.
        /// </summary>
        private float coutdownForRefreshList;

        /// <summary>
        /// Creates the honor panel on first access; OnClosed and UpdateUIForActivityOpen test the
        /// backing field so they don't create it just to clear or hide it.
        /// </summary>
        private CrossServerWarHonorPanel honorPanel
        {
            get
            {
                if (_honorPanel == null)
                {
                    _honorPanel = AddPanel<CrossServerWarHonorPanel>(honorTransformRoot);
                }
                return _honorPanel;
            }
        }

        private float GetWaitTimeForRefreshList()
        {
            // Takes the config row whose keyName matches the interval key; without one, the floor
            // is used.
            TcommCommconf4Proto configValue = TcommCommconf4ProtoArrayCsvHelper.GetBy(c => c.keyName == refresh_cross_server_war_min_duration);
            if (configValue != null)
            {
                // The value must parse as a float; for example "5" gives 10 because of the floor,
                // and "30" gives 30.
                float t = float.Parse(configValue.valueStr);
                return t > min_wait_time ? t : min_wait_time;
            }
            return min_wait_time;
        }

        protected override void InitUI()
        {
            MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(tran, "TopBar/Back"), BackOrGoToMainScene);

            profilePanel = MonoExt.GetChildComponent<CrossServerWarMainProfilePanel>(tran, "Content/LeftProfilePanel");
            resoucesRecycleList = MonoExt.GetChildComponent<UIRecycleListForCrossServerWar>(tran, "Content/RightResourceListPanel/ResourceListLayout");
            resourceEmptyPanel = tran.Find("Content/RightResourceListPanel/ResourceEmptyPanel");


            toggleMenusTransformRoot = MonoExt.GetChildComponent<Transform>(tran, "Content/ToggleMenus");
            honorTransformRoot = MonoExt.GetChildComponent<Transform>(tran, "Content/HonorPanel"); ;
            rightResourceListPanelRoot = MonoExt.GetChildComponent<Transform>(tran, "Content/RightResourceListPanel");

            menuToggleCellPrefab = MonoExt.GetChildComponent<CrossServerWarMenuToggleCell>(tran, "Content/ToggleTemplate");
            // The template stays hidden, and each tab is an activated clone of it.
            menuToggleCellPrefab.gameObject.SetActiveEfficiently(false);
        }

        protected override void OnOpened()
        {
            // The open-state reply switches between the resource list and the honor panel, then
            // requests all area infos again.
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarIsOpen4CallBack(OnHandleIsOpenResponse);
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarGetActivityInfo();
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarGetAllAreaInfos();

            // Rebuilds the tabs and turns on the default toggle for the target resource's area, or
            // the first tab.
            UpdateUIForMenuList();

            // Restarts the poll countdown from the configured interval.
            coutdownForRefreshList = GetWaitTimeForRefreshList();

            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.ResetWarStatusNotify();

            // Marks a tab change so the first resource-info update after opening may scroll to the
            // chosen row.
            isTabChanged = true;

        }

        private void OnHandleIsOpenResponse(CrossServerWarIsOpenProtoBufResponse obj)
        {
            UpdateUIForActivityOpen();

            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarGetAllAreaInfos();
        }

        protected override void OnClosed()
        {
            // Clears the tab selection, so SetInnerContent skips the list until a tab is picked
            // again.
            selectedType = -1;
            if (_honorPanel != null)
            {
                honorPanel.ClearContent();
            }

            // Clears the jump target so that a later opening doesn't scroll to it again.
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.SetUITargetResourceId(0);
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyCrossServerResourceInfoChanged>("OnDataNotifyCrossServerResourceInfoChanged", OnDataNotifyCrossServerResourceInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyCrossServerWarPlayerInfoChanged>("OnDataNotifyCrossServerWarPlayerInfoChanged", OnDataNotifyCrossServerWarPlayerInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyCrossServerWarSeasonInfoChanged>("OnDataNotifyCrossServerWarSeasonInfoChanged", OnDataNotifyCrossServerWarSeasonInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyCrossServerResourceInfoChanged>("OnDataNotifyCrossServerResourceInfoChanged", OnDataNotifyCrossServerResourceInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyCrossServerWarPlayerInfoChanged>("OnDataNotifyCrossServerWarPlayerInfoChanged", OnDataNotifyCrossServerWarPlayerInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyCrossServerWarSeasonInfoChanged>("OnDataNotifyCrossServerWarSeasonInfoChanged", OnDataNotifyCrossServerWarSeasonInfoChanged);
        }

        private void Update()
        {
            // Counts down by frame time; each time it reaches zero it reloads the interval and
            // requests info for the current tab only.
            coutdownForRefreshList -= Time.deltaTime;
            if (coutdownForRefreshList <= 0)
            {
                coutdownForRefreshList = GetWaitTimeForRefreshList();
                GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarGetAreaInfo(new List<int> { selectedType });
            }
        }

        private void OnDataNotifyCrossServerResourceInfoChanged(DataNotifyCrossServerResourceInfoChanged obj)
        {
            // The flag is set only for this synchronous SetContent call and cleared right after
            // it.
            isUpdateByResourceInfo = true;
            SetContent();
            isUpdateByResourceInfo = false;
        }

        private void OnDataNotifyCrossServerWarSeasonInfoChanged(DataNotifyCrossServerWarSeasonInfoChanged obj)
        {
            SetContent();
        }

        private void OnDataNotifyCrossServerWarPlayerInfoChanged(DataNotifyCrossServerWarPlayerInfoChanged obj)
        {
            SetContent();
        }

        protected override UIWindow SetInnerContent(object data)
        {
            profilePanel.SetContent();

            // The list is drawn only when a tab is selected and its panel is active;
            // UpdateUIForActivityOpen hides that panel while the war is closed.
            if (selectedType > 0 && rightResourceListPanelRoot.gameObject.activeInHierarchy)
            {
                UpdateUIForResourceList();
            }
            bool isOpened = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsCrossServerWarsOpened();
            // The honor panel is filled only while the war is not open, which creates it on first
            // use.
            if (!isOpened)
            {
                honorPanel.SetContent();
            }

            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent();
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {

        }

        private void UpdateUIForActivityOpen()
        {
            bool isOpened = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsCrossServerWarsOpened();

            // When the war is open, the resource list is shown and an existing honor panel is
            // hidden; otherwise the honor panel is shown and filled, the list is hidden, and boss
            // profit is requested.
            if (isOpened)
            {
                // 活动开启
                if (_honorPanel)
                {
                    honorPanel.Hide();
                }
                rightResourceListPanelRoot.gameObject.SetActiveEfficiently(true);
            }
            else
            {
                // 活动关闭
                honorPanel.Show();
                honorPanel.SetContent();
                rightResourceListPanelRoot.gameObject.SetActiveEfficiently(false);

                // The boss profit reply redraws the whole window through SetContent.
                GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarGetBossProfit4CallBack(OnHandleGetBossProfitResponse);
            }
        }

        private void OnHandleGetBossProfitResponse(CrossServerWarGetBossProfitProtoBufResponse obj)
        {
            SetContent();
        }

        private void UpdateUIForMenuList()
        {
            List<KeyValuePair<int, string>> areaNamePairList = CrossServerWarUtil.GetAreaTypeNameKeyValueList();

            // Tabs are destroyed and rebuilt on each opening, so no earlier clones remain under
            // the root.
            MonoExt.DestroyAllChildrenImmediate(toggleMenusTransformRoot);

            int targetResourceId = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetUITargetResourceId();
            // The default tab is the area of the pending target resource; 0 means no target, and
            // if no area matches, index 0 stays selected.
            int dstAreaType = targetResourceId > 0 ? CrossServerWarUtil.GetAreaType(targetResourceId) : 0;
            int defaultIndex = 0;

            for (int i = 0; i < areaNamePairList.Count; i++)
            {
                CrossServerWarMenuToggleCell.Data item = new CrossServerWarMenuToggleCell.Data();
                item.areaType = areaNamePairList[i].Key;
                item.areaName = areaNamePairList[i].Value;
                item.onSelectedAreaType = OnSelectedAreaType;

                if (item.areaType == dstAreaType)
                {
                    defaultIndex = i;
                }

                GameObject cellObj = GameObject.Instantiate(menuToggleCellPrefab.gameObject);
                cellObj.SetActiveEfficiently(true);

                CrossServerWarMenuToggleCell cell = cellObj.GetComponent<CrossServerWarMenuToggleCell>();
                cellObj.transform.SetParent(toggleMenusTransformRoot);
                cellObj.transform.Normalize();

                cellObj.name = string.Format("AreaType_{0}_Toggle", item.areaType);
                cell.SetContent(item);
            }

            // Guards against an empty area list before turning a toggle on.
            if (toggleMenusTransformRoot.childCount > defaultIndex)
            {
                Toggle toggle = toggleMenusTransformRoot.GetChild(defaultIndex).GetComponent<Toggle>();
                toggle.isOn = true;
            }

        }

        private void UpdateUIForResourceList()
        {
            // Points are paired in order: index i fills rightPoint and i + 1 fills leftPoint, so 5
            // points give rows (0,1), (2,3) and (4), then a placeholder row, for 4 entries.
            List<ResourceInfo> resoucePointInfos = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetAreaResourceInfos(selectedType);
            // Row to scroll to, or -1 if none; it is set once by the first match.
            int resourceGroupIndex = -1;
            int targetResourceId = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetUITargetResourceId();

            int oldCount = cachedGroupDataList.Count;

            cachedGroupDataList.Clear();
            for (int i = 0; i < resoucePointInfos.Count; i += 2)
            {
                CrossServerWarResourceGroupCell.Data groupData = new CrossServerWarResourceGroupCell.Data();
                if (i == 0)
                {
                    groupData.mode = CrossServerWarResourceGroupCell.Data.Mode.First;
                }

                groupData.rightPoint = resoucePointInfos[i];

                // With a target id set, only that id is searched for, and the target is cleared on
                // a match; without one, the first point owned by the player is used.
                if (resourceGroupIndex == -1)
                {
                    if (targetResourceId > 0)
                    {
                        if (targetResourceId == resoucePointInfos[i].resourceId)
                        {
                            // i / 2 turns a point index into a row index; for example, point 3 is
                            // checked at i = 2 and gives row 1.
                            resourceGroupIndex = i / 2;
                            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.SetUITargetResourceId(0);
                        }
                    }
                    else if (GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsMyResoucePoint(resoucePointInfos[i].resourceId))
                    {
                        resourceGroupIndex = i / 2;
                    }
                }

                if (i + 1 < resoucePointInfos.Count)
                {
                    groupData.leftPoint = resoucePointInfos[i + 1];

                    if (resourceGroupIndex == -1)
                    {
                        if (targetResourceId > 0)
                        {
                            if (targetResourceId == resoucePointInfos[i + 1].resourceId)
                            {
                                resourceGroupIndex = i / 2;
                                GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.SetUITargetResourceId(0);
                            }
                        }
                        else if (GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsMyResoucePoint(resoucePointInfos[i + 1].resourceId))
                        {
                            resourceGroupIndex = i / 2;
                        }
                    }
                }

                cachedGroupDataList.Add(groupData);
            }

            // The empty panel depends only on real rows; the placeholder added below doesn't
            // count.
            if (cachedGroupDataList.Count > 0)
            {
                resourceEmptyPanel.gameObject.SetActiveEfficiently(false);
            }
            else
            {
                resourceEmptyPanel.gameObject.SetActiveEfficiently(true);
            }

            // A placeholder row is always appended after the real rows, so the list is never
            // empty.
            CrossServerWarResourceGroupCell.Data placeholderData = new CrossServerWarResourceGroupCell.Data();
            placeholderData.mode = CrossServerWarResourceGroupCell.Data.Mode.Placeholder;
            cachedGroupDataList.Add(placeholderData);

            // An unchanged entry count (for example 4 before and 4 after) refreshes the existing
            // cells; any other count rebinds the list to the new data.
            if (oldCount == cachedGroupDataList.Count)
            {
                resoucesRecycleList.RefreshContent();
            } else
            {
                resoucesRecycleList.SetContent(cachedGroupDataList);
            }
            

            // Scrolling happens only on a resource-info update following a tab change;
            // isTabChanged is then cleared even if no row matched, so later polls keep the scroll
            // position.
            if (isUpdateByResourceInfo)
            {
                if (isTabChanged)
                {
                    if (resourceGroupIndex >= 0)
                    {
                        resoucesRecycleList.MoveToIndex(resourceGroupIndex);
                    }
                }
                isTabChanged = false;
            }
        }

        private void OnSelectedAreaType(int areaType)
        {
            // The scroll position is reset only when a different tab is picked.
            if (selectedType != areaType)
            {
                resoucesRecycleList.ResetContentPosition();
            }
            selectedType = areaType;
            // A non-positive area type falls back to area 1.
            if (selectedType <= 0)
            {
                selectedType = 1;
            }
            isTabChanged = true;

            // Requests the chosen area's points; the list redraws when the resource-info event
            // later calls SetContent.
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarGetAreaInfo(new List<int> { selectedType});
        }
    }
}
