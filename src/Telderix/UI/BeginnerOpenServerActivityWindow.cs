/*
 * Shows a day-by-day beginner activity in a full-screen window: day tabs, per-day menu tabs, a
 * content area and a point bar with reward chests. SetInnerContent builds the day tabs and clicks
 * today's tab. That click builds the day's menu tabs and selects the first one, and the selection
 * fills the content area with either a store grid or a sorted reward list. State comes from
 * BeginnerManager.moduleCache and chest, label and reward definitions from BeginnerActivityUtil.
 * Listeners for manager events redraw the content area, the chests, or both.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.utils;
using net.telderix.common;
using Telderix.Net;

namespace Telderix.UI
{
    public class BeginnerOpenServerActivityWindow : FullScreenWindow
    {
        /// <summary>
        /// Item bound to one day tab. index is the day number, and today is passed so each cell can
        /// compare its day with the current day.
        /// </summary>
        public class Data
        {
            public Action<int> action;
            public int index;
            public int today;
            public int totaldays;
        }

        /// <summary>
        /// Item bound to one menu tab. menuType becomes labelType when the tab is selected.
        /// </summary>
        public class MenuTabItem
        {
            public Action<BeginnerOpenServerActivityMenuCell> action;
            public int day;
            public int menuType;
        }

        struct ChestInfo
        {
            public Image icon;
            public Text pointTxt;
            public UISpriteAnimationFxLoader fx;
            public ButtonSimple btn;
            public Image checkedIconImage;
        }

        /// <summary>
        /// One entry per child under BoxReward/Boxes. UpdateChestInfo indexes this array by chest
        /// definition, so there must be at least as many children as definitions.
        /// </summary>
        private ChestInfo[] chests;

        private UIGrid grid;
        private ServerOpenActivityData[] labelInfos;

        private UIRecycleList dayRewardList;
        private UISlicedBar2 pointProgrees;

        private Text pointTxt;
        private Text timeTxt;
        public int labelType;
        /// <summary>
        /// -1 matches no label type, so the next reward-list redraw scrolls to the top.
        /// </summary>
        private int lastLabelType = -1;

        private UIListVertical dayTabList;
        /// <summary>
        /// -1 makes sure the next day-tab click is not ignored as a repeat.
        /// </summary>
        private int lastTabIndex = -1;
        private BeginnerOpenServerActivityTabCell curTab;

        private UIListHorizontal menuTabList;
        private BeginnerOpenServerActivityMenuCell lastCell;

        protected override void InitUI()
        {
            tran.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(Close);
            var dayTab = base.transform.FindChild("DayTabList");
            this.dayTabList = dayTab.GetChildComponent<UIListVertical>("List");

            var content = base.transform.FindChild("Content");
            timeTxt = content.GetChildComponent<Text>("Time");
            grid = content.GetChildComponent<UIGrid>("UIGrid");
            dayRewardList = content.GetChildComponent<UIRecycleList>("List");

            var tmp = content.FindChild("MenuList");
            menuTabList = tmp.GetComponent<UIListHorizontal>();
           
            tmp = content.FindChild("BoxReward");
            pointProgrees = tmp.GetComponentInChildren<UISlicedBar2>();
            pointTxt = tmp.GetChildComponent<Text>("Point");
            tmp = tmp.FindChild("Boxes");
            // The number of chest slots comes from the scene, not from the chest definitions.
            this.chests = new ChestInfo[tmp.childCount];
            for (int i = 0; i < this.chests.Length; i++)
            {
                var chestTran = tmp.GetChild(i);
                this.chests[i] = new ChestInfo()
                {
                    icon = chestTran.GetChildComponent<Image>("Icon"),
                    pointTxt = chestTran.GetChildComponent<Text>("Point"),
                    fx = chestTran.GetChildComponent<UISpriteAnimationFxLoader>("RewardBox"),
                    btn = chestTran.GetComponent<ButtonSimple>(),
                    checkedIconImage = chestTran.GetChildComponent<Image>("CheckedIcon"),
                };
                // The click passes the chest's own transform. OnOpenChest reads the chest id from
                // its name, which UpdateChestInfo sets.
                this.chests[i].btn.AppendClick<RectTransform>(OnOpenChest);
                chests[i].checkedIconImage.gameObject.SetActive(false);
            }  
        }

        /// <summary>
        /// Parses the transform name as a chest id and treats it as a 1-based position in the
        /// definitions. This relies on the id at position i being i + 1. A reached, unopened chest
        /// asks the manager to fetch its reward; any other chest opens a preview of its rewards.
        /// </summary>
        private void OnOpenChest(RectTransform rect)
        {
            var data = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.moduleCache;
            var allChestDatas = BeginnerActivityUtil.GetChestInfo();
            var index = int.Parse(rect.name);
            var chestData = allChestDatas[index - 1];
            if (chestData.requirePoint <= data.point && !data.BoxIsOpened(chestData.id))
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.BegingerFetchBeginnerPointsReward(index);
            }
            else
            {
                var rewards = BeginnerActivityUtil.GetChestReward(index);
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
            CaltariaUnityEventManager.AddListener("OnBeginnerServerActivityReceiveReward", OnServerActivityReceiveReward);
            CaltariaUnityEventManager.AddListener<BeginnerOpenServerActivityEvents.OnServerActivityBuyGoodsData>("OnBeginnerServerOpenActivityBuyGoods", OnServerActivityBuyGoods);
            CaltariaUnityEventManager.AddListener("OnBeginnerServerActivityPointUpdate", OnServerActivityPointUpdate);
            CaltariaUnityEventManager.AddListener("OnBeginnerServerOpenPointChanged", OnServerActivityPointUpdate);
            CaltariaUnityEventManager.AddListener("OnBeginnerGetServerActivityBaseData", UpdateRightContentAndChest);
        }
       
        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnBeginnerServerActivityReceiveReward", OnServerActivityReceiveReward);
            CaltariaUnityEventManager.RemoveListener<BeginnerOpenServerActivityEvents.OnServerActivityBuyGoodsData>("OnBeginnerServerOpenActivityBuyGoods", OnServerActivityBuyGoods);
            CaltariaUnityEventManager.RemoveListener("OnBeginnerServerActivityPointUpdate", OnServerActivityPointUpdate);
            CaltariaUnityEventManager.RemoveListener("OnBeginnerServerOpenPointChanged", OnServerActivityPointUpdate);
            CaltariaUnityEventManager.RemoveListener("OnBeginnerGetServerActivityBaseData", UpdateRightContentAndChest);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var beginnerData = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.moduleCache;
            //init title tabs
            var today = beginnerData.Today;
            var list = new List<Data>();
            // Makes one tab per entry in the cached days array, each calling OnClickDayTab with
            // its day number.
            for (int i = 0; i < beginnerData.days.Length; i++)
            {
                var obj = new Data();
                obj.action = OnClickDayTab;
                obj.index = beginnerData.days[i];
                obj.today = today;
                list.Add(obj);
            }

            this.dayTabList.Clear();
            this.dayTabList.AddRange(list.ToArray());

            // Reset so the click on today's tab below goes through even if that day was shown
            // before.
            lastTabIndex = -1;
            ((BeginnerOpenServerActivityTabCell)this.dayTabList[today - 1]).OnClickDay();
            // Selects the tab at position today - 1, so Today is 1-based and must be at least 1.
            // The click cascades down to filling the content area.
            this.UpdateChestInfo();
            return this;
        }

        public override void RefreshContent()
        { 
            // Only sends a request to the manager. The redraw happens when one of the registered
            // events fires.
            GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.BegingerGetBeginnerRewardInfo();
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Updates the point text, the progress bar and every chest slot from moduleCache.
        /// </summary>
        private void UpdateChestInfo()
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance;
            var moduleCache = mgr.moduleCache;
            var chestDatas = BeginnerActivityUtil.GetChestInfo();
            // The bar's maximum is the last definition's required points. For example, a last
            // requirement of 100 and 40 points fill the bar 40 of 100.
            var maxPoint = chestDatas[chestDatas.Length - 1].requirePoint;

            pointTxt.text = moduleCache.point.ToString();
            pointProgrees.ValueMax = maxPoint;
            pointProgrees.SetValue(moduleCache.point);

            for (int i = 0; i < chestDatas.Length; i++)
            {
                var chest = this.chests[i];
                var chestData = chestDatas[i];
                chest.pointTxt.text = chestData.requirePoint.ToString();
                // Renames the chest's slot to the chest id, which OnOpenChest parses on click.
                chest.icon.transform.parent.name = chestData.id.ToString();

                // The effect plays only on chests that are reached but not yet opened.
                if (chestData.requirePoint <= moduleCache.point && !moduleCache.BoxIsOpened(chestData.id))
                {
                    chest.fx.Play();
                }
                else
                {
                    chest.fx.Stop();
                }

                // Opened chests show the check icon and a grey material. Clearing the material on
                // the other branch removes grey left over from an earlier redraw.
                if (moduleCache.BoxIsOpened(chestData.id) == true)
                {
                    chest.checkedIconImage.gameObject.SetActive(true);
                    chest.icon.material = UIMappings.GreyMaterial;
                }
                else
                {
                    chest.checkedIconImage.gameObject.SetActive(false);
                    chest.icon.material = null;
                }
            }
        }

        /// <summary>
        /// Moves the highlight to the clicked menu tab, stores its type in labelType and redraws
        /// the content area.
        /// </summary>
        private void OnClickRightTab(BeginnerOpenServerActivityMenuCell cell)
        {
            if (lastCell != null)
            {
                lastCell.SetSelectFlag(false);
            }
            lastCell = cell;
            lastCell.SetSelectFlag(true);
            labelType = lastCell.data.menuType;
            this.UpdateRightContent();
        }

        /// <summary>
        /// 更新右边的item内容
        /// </summary>
        private void UpdateRightContent()
        {
            // labelInfos must already hold the selected day's labels, set in OnClickDayTab, and
            // one of them must match labelType.
            var labelData = MonoExt.Find(labelInfos, (obj) => obj.labelType == labelType);
            // Label type 2 shows the store grid. Any other type shows the reward list, and only
            // one of the two is active.
            var isStore = labelType == 2;
            dayRewardList.gameObject.SetActive(!isStore);
            grid.gameObject.SetActive(isStore);
            if (labelType == 2)
            {
                var goods = BeginnerActivityUtil.GetStoreGoodses(labelData.conditionIds);
                grid.Launch(3, goods.Length, goods);
            }
            else
            {
                var cellData = BeginnerActivityUtil.GetRewards(labelData.conditionIds);
                Array.Sort(cellData, Sort);
                // The list scrolls to the top only when the label type changes, so refresh events
                // keep the scroll position.
                if (lastLabelType != labelType)
                {
                    lastLabelType = labelType;
                    dayRewardList.MoveToIndex(0);
                }
                dayRewardList.SetContent(cellData);
            }
        }

        /// <summary>
        /// Orders rewards so that a higher receive status comes first, with ties sorted by
        /// ascending id. For example, statuses 2, 0 and 2 on ids 5, 1 and 3 give ids 3, 5, 1.
        /// </summary>
        private int Sort(ServerOpenActivityCellData a, ServerOpenActivityCellData b)
        {
            var data = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.moduleCache;
            var aStatus = data.GetReceiveStatus(a.id);
            var bStatus = data.GetReceiveStatus(b.id);
            if (aStatus == bStatus)
            {
                return a.id.CompareTo(b.id);
            }
            else
            {
                return aStatus > bStatus ? -1 : 1;
            }
        }

        /// <summary>
        /// A day after Today is rejected with one of two toasts. Which toast is chosen depends on
        /// whether the server time is before that day's start time. In that case the current
        /// selection does not change, and clicking the tab already shown does nothing.
        /// </summary>
        private void OnClickDayTab(int cellIndex)
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance;
            var data = mgr.moduleCache;
            if (cellIndex > data.Today)
            {
                var serverTime = TimeUtil.serverTime;
                var time = MonoExt.Find(data.startTime, (kv) => kv.Key == cellIndex);

                if (serverTime < time.Value)
                {
                    CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("huo_dong_shang_wei_kai_qi"));
                }
                else
                {
                    CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("huo_dong_yi_jing_jie_shu_5140"));
                }
                return;
            }
            if (lastTabIndex == cellIndex)
            {
                return;
            }
            lastTabIndex = cellIndex;
            if (curTab != null)
            {
                curTab.SetTagVisiable(false);
            }
            // Switches the highlight tag to the new day and shows its duration text. The day's
            // unlocked labels are then loaded into labelInfos.
            var duration = mgr.moduleCache.GetActivityDuration(cellIndex);
            timeTxt.text = duration;
            curTab = (BeginnerOpenServerActivityTabCell)dayTabList[(cellIndex - 1)];
            curTab.SetTagVisiable(true);
            labelInfos = BeginnerActivityUtil.GetUnlockLabelTypeByDay(cellIndex);
            var list = new List<MenuTabItem>();
            for (int i = 0; i < labelInfos.Length; i++)
            {
                var obj = new MenuTabItem();
                obj.day = cellIndex;
                obj.menuType = labelInfos[i].labelType;
                obj.action = OnClickRightTab;
                list.Add(obj);
            }

            menuTabList.Clear();
            menuTabList.AddRange(list.ToArray());
            // Reset so the first tab's list scrolls to the top. Selecting menuTabList[0] requires
            // the day to have at least one unlocked label.
            lastLabelType = -1;
            var labelTab = (BeginnerOpenServerActivityMenuCell)menuTabList[0];
            OnClickRightTab(labelTab);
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

        private void OnServerActivityBuyGoods(BeginnerOpenServerActivityEvents.OnServerActivityBuyGoodsData data)
        {
            // Any open confirm dialog is closed once the purchase event arrives.
            if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager> .Instance.IsWindowOpend(typeof(StoreCheckDialog).Name))
            {
                CaltariaWinManager.GetWindow<StoreCheckDialog>().Close();
            }
            var storeId = data.storeId;
            var slotId = data.slotId;
            // Only the store cell whose store id and slot id both match is updated, and the rest
            // of the grid is left as it is.
            var storeCell = grid.Find<BeginnerOpenServerActivityStoreCell>(c =>
            {
                return c.storeId==storeId && slotId == c.slotId;
            });
            storeCell.UpdateBoughtTimes();
        }
    }
}
