/*
 * Full-screen window for a server-opening activity, with a left column of day tabs and a right
 * panel that holds menu tabs, a reward list or store grid, and a points bar with chests.
 * SetInnerContent builds the day tabs from the manager's ActivityData and selects today's tab.
 * That runs OnClickDayTab, which fills the menu tabs for the day and selects the first, so that
 * OnClickRightTab sets labelType and UpdateRightContent draws the matching list. UpdateChestInfo
 * redraws the points bar and chests on its own. Manager events then redraw only the affected part:
 * the reward list, the chests, both, or a single store cell.
 */
using Telderix.Common;
using static Telderix.Net.OpenServerActivityEvents;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.reward;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class ServerOpenActivityWindow : FullScreenWindow
    {
        /// <summary>
        /// Cell data for one day tab: index is a 1-based day number from ActivityData.days, and
        /// action is OnClickDayTab, which uses that number both for comparing with today and as
        /// dayTabList[index - 1].
        /// </summary>
        public class Data
        {
            public System.Action<int> action;
            public int index;
            public int today;
            public int totaldays;
        }
        /// <summary>
        /// UI parts of one chest box. Copying the struct out of the array still points at the same
        /// components, so UpdateChestInfo can change them through a local copy.
        /// </summary>
        private struct ChestInfo
        {
            public Image icon;
            public Text pointTxt;
            public UISpriteAnimationFxLoader fx;
            public ButtonSimple btn;
            public Image checkedIconImage;
        }
        /// <summary>
        /// Cell data for one menu tab; menuType carries a labelType value into OnClickRightTab
        /// through action.
        /// </summary>
        public class MenuTabItem
        {
            public System.Action<ServerOpenActivityMenuCell> action;
            public int day;
            public int menuType;
        }
        /// <summary>
        /// One entry per child of Content/BoxReward/Boxes, matched by position to
        /// OpenServerUtil.GetChestInfo() entries in UpdateChestInfo.
        /// </summary>
        private ChestInfo[] chests;
        // UI相关
        private UIGrid storeGrid;
        /// <summary>
        /// Labels unlocked for the selected day, replaced by OnClickDayTab; UpdateRightContent
        /// picks the entry whose labelType equals the selected one.
        /// </summary>
        private ServerOpenActivityData[] labelInfos;
        private UIRecycleList dayRewardList;
        private UISlicedBar2 pointProgrees;
        private Text pointTxt;
        private Text timeTxt;
        /// <summary>
        /// Menu type of the selected right tab; 2 shows the store grid, any other value shows the
        /// reward list.
        /// </summary>
        public int labelType = 0;
        private UIListVertical dayTabList;
        private ServerOpenActivityTabCell curTab;
        private UIListHorizontal menuTabList;
        private Text titleCN;
        private Text titleEN;
        protected override void InitUI()
        {
            var backBtn = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
            backBtn.AppendClick(this.Close);
            Transform left = transform.FindChild("DayTabList");
            dayTabList = left.GetChildComponent<UIListVertical>("List");
            Transform right = transform.FindChild("Content");
            timeTxt = right.GetChildComponent<Text>("Time");
            storeGrid = right.GetChildComponent<UIGrid>("UIGrid");
            dayRewardList = right.GetChildComponent<UIRecycleList>("List");
            Transform tabListTransform = right.FindChild("MenuList");
            menuTabList = tabListTransform.GetComponent<UIListHorizontal>();
            Transform chestTransform = right.FindChild("BoxReward");
            pointProgrees = chestTransform.GetComponentInChildren<UISlicedBar2>();
            pointTxt = chestTransform.GetChildComponent<Text>("Point");
            chestTransform = chestTransform.FindChild("Boxes");
            // The number of chest slots comes from the scene hierarchy, not from the chest
            // configuration.
            chests = new ChestInfo[chestTransform.childCount];
            for (int i = 0; i < chests.Length; i++)
            {
                Transform boxT = chestTransform.GetChild(i);
                chests[i] = new ChestInfo
                {
                    icon = boxT.GetChildComponent<Image>("Icon"),
                    pointTxt = boxT.GetChildComponent<Text>("Point"),
                    fx = boxT.GetChildComponent<UISpriteAnimationFxLoader>("RewardBox"),
                    btn = boxT.GetComponent<ButtonSimple>(),
                    checkedIconImage = boxT.GetChildComponent<Image>("CheckedIcon")
                };
                // OnOpenChest receives the box's RectTransform and reads its name, which
                // UpdateChestInfo replaces with the chest id.
                chests[i].btn.AppendClick<RectTransform>(OnOpenChest);
                chests[i].checkedIconImage.gameObject.SetActive(false);
            }
            titleCN = tran.GetChildComponent<Text>("TopBar/Titles/TextCN");
            titleEN = tran.GetChildComponent<Text>("TopBar/Titles/TextEN");
        }
        /// <summary>
        /// Claims a chest or previews its rewards. The box name is parsed as a number and used as
        /// chestInfos[index - 1], so it only finds the right entry while chest ids are 1-based
        /// positions in GetChestInfo order.
        /// </summary>
        void OnOpenChest(RectTransform rect)
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityData;
            var chestInfos = OpenServerUtil.GetChestInfo();
            var index = int.Parse(rect.name);
            var chest = chestInfos[index - 1];
            // Example: requirePoint 100, point 120 and not yet opened sends the claim request;
            // point 80, or a chest already opened, shows WillGetRewardWindow with that chest's
            // rewards.
            if (chest.requirePoint <= info.point && !info.BoxIsOpened(chest.id))
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.StartUpFetchStartUpPointsReward(index);
            }
            else
            {
                var rewards = OpenServerUtil.GetChestReward(index);
                CaltariaWinManager.Show<WillGetRewardWindow>(rewards);
            }
        }
        protected override void OnOpened()
        {

        }
        protected override void OnClosed()
        {

        }
        protected override void RegisterEvent()
        {
            // Two event names share the point handler, and base data refreshes both the right
            // panel and the chests; UnregisterEvent has to remove exactly these pairs.
            CaltariaUnityEventManager.AddListener("OnServerActivityReceiveReward", OnServerActivityReceiveReward);
            CaltariaUnityEventManager.AddListener<OnServerActivityBuyGoodsData>("OnServerOpenActivityBuyGoods", OnServerActivityBuyGoods);
            CaltariaUnityEventManager.AddListener("OnServerActivityPointUpdate", OnServerActivityPointUpdate);
            CaltariaUnityEventManager.AddListener("OnServerOpenPointChanged", OnServerActivityPointUpdate);
            CaltariaUnityEventManager.AddListener("OnGetServerActivityBaseData", UpdateRightContentAndChest);

        }
        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnServerActivityReceiveReward", OnServerActivityReceiveReward);
            CaltariaUnityEventManager.RemoveListener<OnServerActivityBuyGoodsData>("OnServerOpenActivityBuyGoods", OnServerActivityBuyGoods);
            CaltariaUnityEventManager.RemoveListener("OnServerActivityPointUpdate", OnServerActivityPointUpdate);
            CaltariaUnityEventManager.RemoveListener("OnServerOpenPointChanged", OnServerActivityPointUpdate);
            CaltariaUnityEventManager.RemoveListener("OnGetServerActivityBaseData", UpdateRightContentAndChest);

        }
        /// <summary>
        /// Sets the title, rebuilds one day cell per entry in ActivityData.days, then selects today
        /// and draws the chests.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            var manager = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance;
            titleCN.text = manager.ActivityName;
            titleEN.text = string.Empty;
            var activityData = manager.ActivityData;
            var today = activityData.Today; // 当日活动序号
            var cellDatas = new List<ServerOpenActivityWindow.Data>();
            for (int i = 0; i < activityData.days.Length; i++)
            {
                var cellData = new ServerOpenActivityWindow.Data
                {
                    action = OnClickDayTab,
                    index = activityData.days[i],
                    today = today
                };
                cellDatas.Add(cellData);
            }
            dayTabList.Clear();
            dayTabList.AddRange(cellDatas.ToArray());
            // Resetting lastTabIndex stops OnClickDayTab from ignoring today's tab on reopen; the
            // next line selects today through its cell, indexing today - 1, so Today has to be
            // 1-based and within the list.
            lastTabIndex = -1;
            ((ServerOpenActivityTabCell)dayTabList[today - 1]).OnClickDay();
            UpdateChestInfo();
            return this;
        }
        public override void RefreshContent()
        {
            // Only sends a request to the manager; the window redraws when the registered events
            // fire.
            GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.StartUpGetStartUpRewardInfo();
        }
        public override void ClearContent()
        {

        }
        /// <summary>
        /// Redraws the points text, the progress bar and every chest's state from the current
        /// ActivityData.
        /// </summary>
        private void UpdateChestInfo()
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityData;
            var chestInfos = OpenServerUtil.GetChestInfo();
            // The bar's maximum is the last chest's requirement, so chests are expected in
            // ascending requirePoint order. Example: requirements 50, 100 and 200 with 120 points
            // give a bar at 120/200, and the first two chests play their effect unless opened.
            var maxPoint = chestInfos[chestInfos.Length - 1].requirePoint;
            pointTxt.text = info.point.ToString();
            pointProgrees.ValueMax = maxPoint;
            pointProgrees.SetValue(info.point);
            for (int i = 0; i < chestInfos.Length; i++)
            {
                // Indexes the UI array by the config length, so the scene needs at least as many
                // boxes as there are configured chests.
                var chest = chests[i];
                var chestInfo = chestInfos[i];
                chest.pointTxt.text = chestInfo.requirePoint.ToString();
                // The box name becomes the chest id that OnOpenChest parses later.
                chest.icon.transform.parent.name = chestInfo.id.ToString();
                if (chestInfo.requirePoint <= info.point && !info.BoxIsOpened(chestInfo.id))
                {
                    chest.fx.Play();
                }
                else
                {
                    chest.fx.Stop();
                }
                if (info.BoxIsOpened(chestInfo.id))
                {
                    chest.checkedIconImage.gameObject.SetActive(true);
                    chest.icon.material = UIMappings.GreyMaterial;
                }
                else
                {
                    chest.checkedIconImage.gameObject.SetActive(false);
                    // Null brings back the default material after a chest has been greyed.
                    chest.icon.material = null;
                }

            }
        }
        // 点击tab
        private ServerOpenActivityMenuCell lastCell;
        /// <summary>
        /// Last label drawn into the reward list; -1 forces the next reward draw to scroll back to
        /// the top.
        /// </summary>
        private int lastLabelType = -1;
        /// <summary>
        /// Moves the selection flag from the previous menu cell to the clicked one, stores its
        /// menuType as labelType and redraws the right panel.
        /// </summary>
        private void OnClickRightTab(ServerOpenActivityMenuCell cell)
        {
            if (lastCell != null)
            {
                lastCell.SetSelectFlag(false);
            }
            lastCell = cell;
            lastCell.SetSelectFlag(true);
            labelType = lastCell.data.menuType;
            UpdateRightContent();
        }

        /// <summary>
        /// Shows either the store grid or the reward list for the current labelType, filled from
        /// the selected label's conditionIds.
        /// </summary>
        private void UpdateRightContent()
        {
            var manager = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance;
            var data = labelInfos.Find(obj => obj.labelType == labelType);
            var isStore = labelType == 2;
            dayRewardList.gameObject.SetActive(!isStore);
            storeGrid.gameObject.SetActive(isStore);
            if (labelType == 2)
            {
                var activityData = OpenServerUtil.GetStoreGoodses(data.conditionIds);
                storeGrid.Launch(3, activityData.Length, activityData);
            }
            else
            {
                var activityData = OpenServerUtil.GetRewards(data.conditionIds);
                System.Array.Sort(activityData, Sort);
                if (lastLabelType != labelType)
                {
                    lastLabelType = labelType;
                    // Scrolling to the top only when the label changes keeps the scroll position
                    // when a reward claim redraws the same list.
                    dayRewardList.MoveToIndex(0);
                }
                dayRewardList.SetContent(activityData);
            }
        }

        /// <summary>
        /// Orders rewards by receive status, higher values first, then by ascending id; it
        /// returns 0 only for equal ids.
        /// </summary>
        private int Sort(ServerOpenActivityCellData a, ServerOpenActivityCellData b)
        {
            // The receive status is read from the manager on every comparison, so the order
            // follows the state at sort time.
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityData;
            var statusA = info.GetReceiveStatus(a.id);
            var statusB = info.GetReceiveStatus(b.id);
            if (statusA == statusB)
            {
                return a.id < b.id ? -1 : (a.id > b.id ? 1 : 0);
            }
            return statusA > statusB ? -1 : 1;
        }
        /// <summary>
        /// Day last accepted by OnClickDayTab; -1 means none, so the next valid day always redraws.
        /// </summary>
        int lastTabIndex = -1;
        /// <summary>
        /// Handles a click on a day tab. A day after today is rejected with a toast chosen by
        /// comparing server time with that day's start time. Clicking the current day again does
        /// nothing. Any other day moves the tag, loads that day's labels, rebuilds the menu tabs
        /// and selects the first one.
        /// </summary>
        private void OnClickDayTab(int cellIndex)
        {
            var manager = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance;
            // 跳到不可点击的tab
            var info = manager.ActivityData;
            var today = info.Today;
            if (cellIndex > today)
            {
                var currentTime = TimeUtil.serverTime;
                var startTime = info.startTime.Find(kv => kv.Key == cellIndex).Value;
                if (currentTime < startTime)
                {
                    CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("huo_dong_shang_wei_kai_qi"));
                }
                else
                {
                    CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("huo_dong_yi_jing_jie_shu_5140"));
                }

                return;
            }
            // A repeated click on the active day stops here, so the menu tabs and lists are not
            // rebuilt.
            if (lastTabIndex == cellIndex)
            {
                return;
            }
            // 跳到可点击的tab
            lastTabIndex = cellIndex;
            timeTxt.text = manager.ActivityData.GetActivityDuration(cellIndex);
            if (curTab != null)
            {
                curTab.SetTagVisiable(false);
            }
            curTab = (ServerOpenActivityTabCell)dayTabList[cellIndex - 1];
            curTab.SetTagVisiable(true);
            labelInfos = OpenServerUtil.GetUnlockLabelTypeByDay(cellIndex);
            var list = new List<MenuTabItem>();
            for (int i = 0; i < labelInfos.Length; i++)
            {
                var item = new MenuTabItem()
                {
                    day = cellIndex,
                    menuType = labelInfos[i].labelType,
                    action = OnClickRightTab,
                };
                list.Add(item);
            }
            menuTabList.Clear();
            menuTabList.AddRange(list.ToArray());
            // Clearing lastLabelType makes the first tab of the new day scroll the reward list to
            // the top, even when it has the same label type as before.
            lastLabelType = -1;
            // Assumes the day has at least one unlocked label.
            var tab = (ServerOpenActivityMenuCell)menuTabList[0];
            OnClickRightTab(tab);

        }
        private void OnServerActivityPointUpdate()
        {
            UpdateChestInfo();
        }

        private void OnServerActivityReceiveReward()
        {
            UpdateRightContent();
        }
        private void UpdateRightContentAndChest()
        {
            UpdateRightContent();
            UpdateChestInfo();
        }

        /// <summary>
        /// Closes the purchase check dialog if it is open, then updates only the store cell whose
        /// storeId and slotId both match the purchase.
        /// </summary>
        private void OnServerActivityBuyGoods(OnServerActivityBuyGoodsData data)
        {
            if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(StoreCheckDialog).Name))
            {
                CaltariaWinManager.GetWindow<StoreCheckDialog>().Close();
            }
            var storeId = data.storeId;
            var slotId = data.slotId;
            var storeCell = storeGrid.Find<ServerOpenActivityStoreCell>(c => c.storeId == storeId && slotId == c.slotId);
            storeCell.UpdateBoughtTimes();
        }
    }
}
