/*
 * Lists commander titles of one category (rank or activity), shows details of the selected one,
 * and lets the player activate, wear or remove it. SetContent(object), the tab buttons and the
 * "OnModifyTitleInfo" event all fetch titles of selType from TitleManager and pass them to
 * SetList. SetList rebuilds the rows, keeps selId selected if it is still present (otherwise the
 * first row), and fills the detail area through SetContent(TitleItem). selId and currentTitleItem
 * hold the shared selection: cells change it through SwitchItem, OnSwitch sends it to
 * TitleManager, and Update redraws its expiry countdown every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Telderix.Pve;

namespace Telderix.UI
{
    /// <summary>
    /// TitleTab 称号
    ///</summary>
    public class TitleTab : UIPanel
    {
        private UIListVertical list;
        private UIGrid grid;
        private Text timeLimit;
        private Text condition;
        private Image icon;
        private Text switchTxt;
        private Button btn3;
        private Image propIcon;
        private Image propQuality;
        private Text propCount;
        /// <summary>
        /// Highlight that is re-parented onto whichever row is selected.
        /// </summary>
        private RectTransform listSel;
        /// <summary>
        /// Id of the selected title; reset to 0 when the shown category is empty.
        /// </summary>
        private int selId;
        private Image addIconImage;
        /// <summary>
        /// Read by Update every frame; while null, no countdown text is drawn.
        /// </summary>
        private TitleItem currentTitleItem;
        /// <summary>
        /// The category shown on open and after every refresh; changed only by OnRank and
        /// OnActivity.
        /// </summary>
        private TitleType selType = TitleType.Rank;

        //初始化ui
        public override void InitUI()
        {
            var root = transform.FindChild("Root");
            this.list = root.GetComponentInChildren<UIListVertical>();

            var content = root.FindChild("Content");
            this.grid = content.GetComponentInChildren<UIGrid>();
            this.timeLimit = content.GetChildComponent<Text>("TimeLimit");
            var cond = content.FindChild("Contition");
            this.condition = cond.GetChildComponent<Text>("Desc");
            cond = cond.FindChild("Prop");
            this.propIcon = cond.GetChildComponent<Image>("Icon");
            // The Prop node's own Image is the quality frame, and icon, count and add icon are its
            // children, so hiding propQuality's GameObject hides the whole material cell.
            this.propQuality = cond.GetComponent<Image>();
            this.propCount = cond.GetChildComponent<Text>("Count");
            this.addIconImage = cond.GetChildComponent<Image>("Add");
            var backbpackBtn = cond.GetComponent<Button>();
            // Clicking the material cell opens the item finder for the selected title's cost item.
            backbpackBtn.onClick.AddListener(OnClickedForShowFinderWindow);

            this.icon = content.GetChildComponent<Image>("Title");

            var btns = root.FindChild("Btns");
            btns.GetChildComponent<Button>("Rank").AppendClick(OnRank);
            btns.GetChildComponent<Button>("Activity").AppendClick(OnActivity);
            btn3 = btns.GetChildComponent<Button>("Switch");
            btn3.AppendClick(OnSwitch);
            // Label of the switch button; its text changes between activate, wear and remove.
            switchTxt = btns.GetChildComponent<Text>("Switch/0");
            listSel = root.GetChildComponent<RectTransform>("ListSel");
        }

        private void OnClickedForShowFinderWindow()
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance;
            var titleItem = mgr.GetTitleInfoById(selId);
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(TitleUtil.GetCostItem(titleItem.titleId).Key);
            var jumpCode = FixedJumpPointUtil.GetTitleTabMaterialFinderPVEFightReopenBottomWindowJumpCode();
            // Example: cost 10 with 4 owned gives a lack of 6; with 12 owned it would be -2, which
            // is clamped to 0.
            var lack = TitleUtil.GetCostItem(titleItem.titleId).Value - info.itemCount;
            if (lack < 0)
            {
                lack = 0;
            }
            PackageUtil.JumpToLocationForOfBackpackItem(info, lack, jumpCode);
        }

        private void OnEnable()
        {
            RegisterEvent();
        }

        private void OnDisable()
        {
            UnregisterEvent();
        }

        /// <summary>
        /// 设置页面内容
        /// </summary>
        /// <param name="obj"></param>
        public override void SetContent(object obj)
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance;
            // TitleManager takes the category as an int, so the enum is cast.
            var infos = mgr.GetTitleInfosByType((int)selType);
            SetList(infos);
        }

        /// <summary>
        /// 刷新页面
        /// </summary>
        public override void RefreshContent()
        {
            // An int goes to the panel override that rebuilds the list, not the private TitleItem
            // overload.
            SetContent(0);
        }

        /// <summary>
        /// 清理页面
        /// </summary>
        public override void ClearContent()
        {
        }

        /// <summary>
        /// 事件注册
        /// </summary>
        private void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnModifyTitleInfo", OnModifyTitleInfo);
        }

        /// <summary>
        /// 事件取消注册
        /// </summary>
        private void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnModifyTitleInfo", OnModifyTitleInfo);
        }

        /// <summary>
        /// 设置称号列表
        /// </summary>
        /// <param name="infos"></param>
        private void SetList(TitleItem[] infos)
        {
            // The highlight is parked under the tab itself before the rows are cleared, and
            // reattached to the selected row below.
            listSel.SetParent(this.transform);
            list.Clear();
            for (int i = 0; i < infos.Length; i++)
            {
                var titleItem = infos[i];
                // Row arguments are id, sprite resource, mounted flag and activated flag, in the
                // order UITitleCell.SetContent casts them.
                list.Add(titleItem.titleId,
                 TitleUtil.GetResource(titleItem.titleId)
                ,GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.IsMountTitle(titleItem.titleId)
                ,GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetActiveTime(titleItem.titleId) > 0);
            }

            var index = infos.FindIndex((obj) =>
            {
                return obj.titleId == selId;
            });

            // Example: after switching category the old selId is not found, so FindIndex gives -1
            // and the first row is selected.
            index = index == -1 ? 0 : index;
            // With an empty category nothing is selected, the previous title is dropped and the
            // switch button is disabled.
            if (infos.Length > 0)
            {
                SetContent(infos[index]);
                // This assumes list.Cells follows the order of infos, so the same index gives the
                // selected row.
                listSel.SetParent(list.Cells[index].GetComponent<RectTransform>());
                listSel.Normalize();
            }
            else
            {
                currentTitleItem = null;
                selId = 0;
                btn3.SetEnable(false);
                timeLimit.text = string.Empty;
                condition.text = string.Empty;
                propQuality.gameObject.SetActive(false);
                icon.enabled = false;
                grid.Clear();
            }
            // Every rebuild, including one triggered by the event, resets the list position to 0.
            list.SetPosition(0);
        }

        void Update()
        {
            // Runs every frame so the countdown text stays current.
            if (currentTitleItem != null)
            {
                SetTitleContentWithTimeLimit(currentTitleItem);
            }
        }

        private void SetTitleContentWithTimeLimit(TitleItem titleItem)
        {
            var expireTime = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetExpireTime(titleItem.titleId);
            // A countdown is shown only when the title is activated and has a positive expiry
            // time; otherwise only the time text is shown.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetActiveTime(titleItem.titleId) > 0 && expireTime > 0)
            {
                var time = expireTime;
                var isEnd = false;
                var countDownTime = TimeUtil.GetCountDownTimeToEndtime(time, out isEnd);
                timeLimit.text = string.Format("{0}[<color=#00CDF9FF>{1}</color>]", TitleUtil.GetTimeTxt(titleItem.titleId), countDownTime);
                if (!isEnd)//未到期
                {
                    countDownTime = TimeUtil.GetCountDownTimeToEndtime(time, out isEnd);
                    timeLimit.text = string.Format("{0}[<color=#00CDF9FF>{1}</color>]", TitleUtil.GetTimeTxt(titleItem.titleId), countDownTime);
                }
                else
                {
                    // On expiry the button is relabelled "activate" and disabled, and fresh title
                    // info is requested; since Update calls this each frame, the request repeats
                    // while these values are unchanged.
                    timeLimit.text = TitleUtil.GetTimeTxt(titleItem.titleId);
                    switchTxt.text = Localization.GetTextByKey("cheng_hao_ji_huo");
                    btn3.SetEnable(false);
                    GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.TitleGetPlayerTitleInfo();
                }
            }
            else
            {
                timeLimit.text = TitleUtil.GetTimeTxt(titleItem.titleId);
            }
        }

        private void SetContent(TitleItem info)
        {
            // Updates the shared selection used by Update, OnSwitch and the finder button.
            currentTitleItem = info;
            selId = info.titleId;
            icon.sprite = SpriteManager.GetSprite(TitleUtil.GetResource(info.titleId), SpriteModule.CommanderTitle);
            icon.enabled = true;
            // Resizes the image to the new sprite, because title sprites differ in size.
            icon.SetNativeSize();

            condition.text = TitleUtil.GetAchieveTxt(info.titleId);

            var isActive = true;
            // A cost key above 0 means activation needs a material; otherwise isActive stays true.
            if (TitleUtil.GetCostItem(info.titleId).Key > 0)
            {
                BackPackItemInfo itemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(TitleUtil.GetCostItem(info.titleId).Key);
                propIcon.sprite = PackageUtil.GetIconOfBackpackItem(itemInfo.itemId);
                propQuality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(itemInfo.itemId);
                propCount.text = string.Format("{0}/{1}", itemInfo.itemCount.ToTenThousandString(), TitleUtil.GetCostItem(info.titleId).Value);
                // Example: owning 5 of a required 5 gives white text, no add icon and isActive
                // true; owning 4 gives red text and isActive false.
                propCount.color = itemInfo.itemCount >= TitleUtil.GetCostItem(info.titleId).Value ? Color.white : Color.red;
                addIconImage.gameObject.SetActive(!(itemInfo.itemCount >= TitleUtil.GetCostItem(info.titleId).Value));
                isActive = (itemInfo.itemCount >= TitleUtil.GetCostItem(info.titleId).Value);
                ItemCellTip.Attach(propQuality, itemInfo.itemId);
            }

            var attrs = TitleUtil.GetTitleAttrs(info.titleId);
            grid.Launch(3, attrs.Length, attrs);
            // Activity titles enable the switch only once activated; other titles also enable it
            // when enough material is owned to activate.
            if(TitleUtil.GetTitleType(info.titleId) == (int)TitleType.Activity)
            {
                btn3.SetEnable(GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetActiveTime(info.titleId) > 0);
            }
            else
            {
                btn3.SetEnable(GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetActiveTime(info.titleId) > 0 || isActive);
            }

            // For an activated title the label toggles between remove and wear, and the material
            // cell hides; otherwise the label reads "activate" and the cell shows only when a cost
            // item exists.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetActiveTime(info.titleId) > 0)
            {
                switchTxt.text = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.IsMountTitle(info.titleId)
                    ? Localization.GetTextByKey("qu_xiao_pei_dai")
                    : Localization.GetTextByKey("pei_dai");
                propQuality.gameObject.SetActive(false);
            }
            else
            {
                switchTxt.text = Localization.GetTextByKey("cheng_hao_ji_huo");
                propQuality.gameObject.SetActive(TitleUtil.GetCostItem(info.titleId).Key > 0);
            }

            // Horizontal scrolling on the attribute grid is turned off after each fill.
            grid.scrollRect.horizontal = false;
        }

        /// <summary>
        /// Called by UITitleCell on click; rect is that cell, so the highlight moves onto it.
        /// </summary>
        public void SwitchItem(int id, RectTransform rect)
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance;
            SetContent(mgr.GetTitleInfoById(id));
            listSel.SetParent(rect);
            listSel.Normalize();
        }

        /// <summary>
        /// 切换称号栏,显示等级称号
        /// </summary>
        private void OnRank()
        {
            // selType is set before loading, so later refreshes and events stay on this category.
            this.selType = TitleType.Rank;
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance;
            var infos = mgr.GetTitleInfosByType((int)this.selType);
            SetList(infos);
        }

        /// <summary>
        /// 切换称号栏,显示活动称号
        /// </summary>
        private void OnActivity()
        {
            this.selType = TitleType.Activity;
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance;
            var infos = mgr.GetTitleInfosByType((int)this.selType);
            SetList(infos);
        }

        private void OnSwitch()
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance;
            // Sends the selected id. With an empty category selId is 0, but SetList has already
            // disabled the button.
            mgr.SwitchTitle(selId);
        }

        /// <summary>
        /// Rebuilds the current category whenever title data changes; selId is kept if that title
        /// is still listed.
        /// </summary>
        private void OnModifyTitleInfo()
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance;
            var infos = mgr.GetTitleInfosByType((int)this.selType);
            SetList(infos);
        }
    }
}
