/*
 * Full-screen commander window with four tabs (equipment, zodiac, rank, title) picked from a menu
 * bar. Each tab panel is created with AddPanel the first time it is shown and reused afterwards,
 * the others being hidden when one is chosen; RefreshContent and OnClosed reach only the tabs that
 * are showing. A tab can be chosen by SetInnerContent (an int tab type), by SetJumpContent (string
 * keys) or by a click, and these routes go through the toggle handlers, which check module unlock
 * (except for title), move the selection mask and show the tab.
 */
using System;
using System.Collections.Generic;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using Telderix;
using Telderix.Common;
using Telderix.EnvStateTransit;
using Telderix.FeatureGate;
using Telderix.UI;
using Telderix.UpdateReddotCountEvent;

namespace Telderix.UI
{
    public class CommanderWindow : FullScreenWindow
    {
        /// <summary>
        /// Selection highlight that SetSelectMask reparents under the chosen menu button.
        /// </summary>
        RectTransform menuSel;
        public Transform menuRoot;
        /// <summary>
        /// Image of the currently selected menu button, kept disabled while selected; null until
        /// the first selection.
        /// </summary>
        Image selMenuBg;
        CanvasGroup canvasGroup;


        Transform equipTabTrans;
        EquipmentTab equipTab;
        //星座界面
        Transform constellationTabTrans;
        ConstellationTab constellationTab;

        Transform rankTabTrans;
        RankTab rankTab;

        //头衔背包
        Transform titleTabTrans;
        TitleTab titleTab;

        protected override void InitUI()
        {
            var bgTrans = transform.FindChild("EquipTab");

            //back
            this.transform.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(this.OnClickBackButton);
            
            // Menu buttons are wired by child index 0 to 3 of TypeBar/Root, and UpdateUI relies on
            // the same index being the CommanderTabType value.
            var trans = this.transform.FindChild("TypeBar");
            this.menuRoot = trans.FindChild("Root");
            this.menuSel = trans.GetChildComponent<RectTransform>("SelMask");

            this.menuRoot.GetChildComponent<ButtonSimple>(0).AppendClick<RectTransform>(this.OnClickedEquipmentToggle);
            this.menuRoot.GetChildComponent<ButtonSimple>(1).AppendClick<RectTransform>(this.OnClickedZodiacToggle);
            this.menuRoot.GetChildComponent<ButtonSimple>(2).AppendClick<RectTransform>(this.OnClickedRankToggle);
            this.menuRoot.GetChildComponent<ButtonSimple>(3).AppendClick<RectTransform>(this.OnClickedTitleToggle);

            // Only the container transforms are found here; the tab components are added on first
            // show.
            equipTabTrans = this.transform.Find("EquipTab");
            constellationTabTrans = this.transform.Find("ConstellationTab");
            rankTabTrans = this.transform.Find("RankTab");
            titleTabTrans = this.transform.Find("TitleTab");

            this.canvasGroup = GetComponent<CanvasGroup>();
        }
        
        protected override void OnOpened()
        {
            this.menuRoot.gameObject.SetActive(true);
            UIMappings.SetPlatformAnimation("ShowEquip");//播放从底部弹出页面
            canvasGroup.blocksRaycasts = true;
        }

        protected override void OnClosed()
        {
            // Only visible tabs are hidden; the panel objects stay for the next open.
            if (rankTab != null && rankTab.IsShow)
            {
                rankTab.Hide();
            }
            if (constellationTab != null && constellationTab.IsShow)
            {
                constellationTab.Hide();
            }
            if (equipTab != null && equipTab.IsShow)
            {
                equipTab.Hide();
            }
            if (titleTab != null && titleTab.IsShow)
            {
                titleTab.Hide();
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var type = CommanderTabType.Equipment;
            // Null data selects equipment; otherwise data must be a boxed int, and any other type
            // throws on the unboxing cast.
            if (data != null)
            {
                type = (CommanderTabType)(int)data;
            }
            this.UpdateUI(type);
            return this;
        }

        public override void RefreshContent()
        {
            if (equipTab != null && equipTab.IsShow)
            {
                equipTab.RefreshContent();
            }
            if (rankTab != null && rankTab.IsShow)
            {
                rankTab.RefreshContent();
            }
            if (titleTab != null && titleTab.IsShow)
            {
                titleTab.RefreshContent();
            }
            if (constellationTab != null && constellationTab.IsShow)
            {
                constellationTab.RefreshContent();
            }
        }

        public override void ClearContent()
        {
        }

        void UpdateUI(CommanderTabType type)
        {
            try
            {
                // The menu child at index (int)type is the button for that tab, so enum values and
                // menu order must match.
                var rect = this.menuRoot.GetChildComponent<RectTransform>((int)type);
                // A value outside the four cases matches nothing and leaves the current tab as it
                // is.
                switch (type)
                {
                    case CommanderTabType.Equipment:
                        {
                            this.OnClickedEquipmentToggle(rect);
                        }
                        break;
                    case CommanderTabType.Zodiac:
                        {
                            this.OnClickedZodiacToggle(rect);
                        }
                        break;
                    case CommanderTabType.Rank:
                        {
                            this.OnClickedRankToggle(rect);
                        }
                        break;
                    case CommanderTabType.Title:
                        {
                            this.OnClickedTitleToggle(rect);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception above, such as an index past the menu's children, falls back to
                // the first button and the equipment tab, and is logged when error logging is
                // enabled.
                var rect = this.menuRoot.GetChildComponent<RectTransform>(0);
                this.OnClickedEquipmentToggle(rect);

                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("UpdateUI|找不到Toggle RectTransform|type=" + type + "|ex:" + e);
                }
            }
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            var type = CommanderTabType.Equipment;
            // firstEquip holds only when that value parses to 1, and it overrides type: {type:"2",
            // firstEquip:"1", subEquipWin:"3"} selects equipment and then calls
            // ShowComanderFirstEquip(3), while {type:"2"} alone selects tab type 2.
            var firstEquip = jumpDict.ContainsKey("firstEquip") && StringUtil.ToInteger(jumpDict["firstEquip"].ToString()) == 1;
            if (jumpDict.ContainsKey("type") && !firstEquip)
            {
                type = (CommanderTabType)StringUtil.ToInteger(jumpDict["type"].ToString());
            }
            this.UpdateUI(type);
            if (firstEquip)
            {
                // When the equipment module is locked, UpdateUI returns without creating the tab,
                // so it is created and shown here without the unlock check.
                if (equipTab == null)
                {
                    this.ShowEquipmentTab();
                }
                // Stays 0 when the key is absent.
                int subEquipWin = 0;
                if (jumpDict.ContainsKey("subEquipWin"))
                {
                    subEquipWin = StringUtil.ToInteger(jumpDict["subEquipWin"].ToString());
                }
                if (this.equipTab != null)
                {
                    this.equipTab.ShowComanderFirstEquip(subEquipWin);
                }
            }
        }

        void OnClickBackButton()
        {
            // The || chain stops at the first Try call that returns true, so one back press closes
            // at most one of these panels; only when none returns true, or there is no equipment
            // tab, is the detail panel hidden and the window left.
            if (this.equipTab != null && (this.equipTab.TryHidelLevelUpPanel() || this.equipTab.TryHidePolishPanel() || this.equipTab.TryHideStarUpPanel() || this.equipTab.TryHidelComparePanel())) {
                // do nothing, just return
            } else {
                if (this.equipTab != null) {
                    this.equipTab.TryHideDetailPanelForSlotEquipOrProp();
                }

                this.BackOrGoToMainScene();
            }
        }

        void ShowEquipmentTab()
        {
            // Hidden existing panel → Show; null → created with AddPanel and shown; already
            // showing → no Show call, though SetContent below still runs.
            if (this.equipTab != null && !this.equipTab.IsShow)
            {
                this.equipTab.Show();
            }
            else if (this.equipTab == null)
            {
                this.equipTab = AddPanel<EquipmentTab>(this.equipTabTrans, 0);
                this.equipTab.Show();
            }
            // Runs on every selection, including a click on the tab already shown.
            this.equipTab.SetContent(null);

            if (constellationTab != null && equipTab.IsShow)
            {
                constellationTab.Hide();
            }
            if (rankTab != null && rankTab.IsShow)
            {
                rankTab.Hide();
            }

            if (titleTab != null && titleTab.IsShow)
            {
                titleTab.Hide();
            }
        }

        /// <summary>
        /// 星座页
        /// </summary>
        void ShowZodiacTab()
        {
            if (this.equipTab != null && equipTab.IsShow)
            {
                equipTab.Hide();
            }

            if (this.constellationTab != null && !constellationTab.IsShow)
            {
                constellationTab.Show();
            }
            else if (constellationTab == null)
            {
                constellationTab = AddPanel<ConstellationTab>(constellationTabTrans, 0);
                constellationTab.Show();
            }
            constellationTab.SetContent(null);

            if (rankTab != null && rankTab.IsShow)
            {
                rankTab.Hide();
            }

            if (titleTab != null && titleTab.IsShow)
            {
                titleTab.Hide();
            }
        }

        void ShowRankTab()
        {
            if (this.equipTab != null && equipTab.IsShow)
            {
                equipTab.Hide();
            }
            if (this.constellationTab != null && constellationTab.IsShow)
            {
                constellationTab.Hide();
            }

            if (rankTab != null && !rankTab.IsShow)
            {
                rankTab.Show();
            }
            else if (rankTab == null)
            {
                rankTab = AddPanel<RankTab>(rankTabTrans, 0);
                rankTab.Show();
            }
            rankTab.SetContent(null);

            if (titleTab != null && titleTab.IsShow)
            {
                titleTab.Hide();
            }
        }

        void ShowtTitleTab()
        {
            if (this.equipTab != null && equipTab.IsShow)
            {
                equipTab.Hide();
            }
            if (this.constellationTab != null && constellationTab.IsShow)
            {
                constellationTab.Hide();
            }
            if (rankTab != null && rankTab.IsShow)
            {
                rankTab.Hide();
            }

            if (titleTab != null && !titleTab.IsShow)
            {
                titleTab.Show();
            }
            else if (titleTab == null)
            {
                titleTab = AddPanel<TitleTab>(titleTabTrans, 0);
                titleTab.Show();
            }
            titleTab.SetContent(null);
        }

        /// <summary>
        /// 装备选项卡点击 (点击装备子页点击回调)
        /// </summary>
        /// <param name="rect">RectTransform.</param>
        void OnClickedEquipmentToggle(RectTransform rect)
        {
            // When locked, the mask and tab are not touched here; MoudleIsUnLock handles the hint
            // and any return to equipment.
            if (!this.MoudleIsUnLock(12))
            {
                return;
            }
            this.SetSelectMask(rect);
            this.ShowEquipmentTab();
        }

        /// <summary>
        /// 星座
        /// </summary>
        /// <param name="rect">RectTransform.</param>
        void OnClickedZodiacToggle(RectTransform rect)
        {
            if (!this.MoudleIsUnLock(13))
            {
                return;
            }
            this.SetSelectMask(rect);
            this.ShowZodiacTab();
        }

        /// <summary>
        /// 排行榜
        /// </summary>
        /// <param name="rect">RectTransform.</param>
        void OnClickedRankToggle(RectTransform rect)
        {
            if (!this.MoudleIsUnLock(14))
            {
                return;
            }
            this.SetSelectMask(rect);
            this.ShowRankTab();
        }

        /// <summary>
        /// Unlike the other three handlers, this one has no unlock check.
        /// </summary>
        void OnClickedTitleToggle(RectTransform rect)
        {
            this.SetSelectMask(rect);
            this.ShowtTitleTab();
        }

        void SetSelectMask(RectTransform rect)
        {
            // As first sibling under the button, the mask is drawn behind the button's other
            // children; scale and position are reset so it sits centered at unit scale.
            menuSel.SetParent(rect);
            menuSel.SetAsFirstSibling();
            menuSel.localScale = Vector3.one;
            menuSel.anchoredPosition = Vector2.zero;
            // Re-enables the previous button's Image (none on first use) before disabling the new
            // one's, so only the selected button's background is off, even when the same button is
            // clicked again.
            if( selMenuBg )
                selMenuBg.enabled = true;
            selMenuBg = rect.GetComponent<Image>();
            selMenuBg.enabled = false;
        }        

        /// <summary>
        /// Shows the unlock hint on failure. If the equipment tab is visible, it is re-selected so
        /// the mask returns to it. The equipment check itself never re-selects, so this recursion
        /// ends after one level.
        /// </summary>
        bool MoudleIsUnLock(int modeId)
        {
            int outLvLimit;
            var canOpen = GamePlayerInfoManager.Instance.CanOpenGameFunc(modeId, out outLvLimit);
            if (!canOpen)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition(modeId);
                if (modeId != 12 && equipTab != null && equipTab.IsShow)
                {
                    this.UpdateUI(CommanderTabType.Equipment);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null until the equipment tab has been shown once.
        /// </summary>
        public EquipmentTab GetEquipmentTab()
        {
            return equipTab;
        }

        /// <summary>
        /// Returns null until the title tab has been shown once.
        /// </summary>
        public TitleTab GetTitleTab()
        {
            return titleTab;
        }
    }
}
