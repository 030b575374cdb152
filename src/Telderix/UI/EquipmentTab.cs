/*
 * Drives an equipment screen that shows the main mecha model, equipment slots and a backpack list,
 * and swaps that view for level-up, star-up, advance or enchant sub-panels. InitUI binds the
 * always-present child panels and buttons, while the sub-panels are created lazily by the
 * DelayLoad methods on first use, so every later access checks them for null. Opening a sub-panel
 * goes through HideNormalInfo and closing one goes back through ShowNormalInfo, which also toggles
 * the commander window's menu root. The selected equipment id and sequence are shared state:
 * ShowEquipmentDetail sets them, the level-up and star-up panels read them, and an unequip result
 * resets them to zero. Event listeners are active only between OnEnable and OnDisable.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UBoat.Loader;
using net.telderix.common;
using Telderix.Common;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EquipmentTab : UIPanel
    {

        public const string kUpArrow = "ui_common_upArrow";
        public const string kDownArrow = "ui_common_downArrow";

        public EquipStarLvUpPanel starUpPanel;
        public EquipLvUpPanel lvUpPanel;
        public EquipBreakAndAdvancePanel advancePanel;
        public PolishPanel polishPanel;

        public Button starUpBtn;
        public Button enchantBtn;
        public Button mainLevelUpBtn;

        /// <summary>
        /// Model transform returned by SetCommander and rotated by OnDragModel; it stays null until
        /// SetContent has run.
        /// </summary>
        private Transform modelTrans;

        private EquipmentListPanel equipmentListPanel;
        private EquipmentSlotsPanel slotsPanel;
        private EquipmentDetailPanel equipDetailPanel;
        private EquipmentComparePanel comparePanel;
        private EquipmentPropDetailPanel propDetailPanel;

        /// <summary>
        /// Identity of the last equipment opened in ShowEquipmentDetail; zero means nothing is
        /// selected, as after OnUnEquipResult.
        /// </summary>
        private int selectedEquipId;
        private long selectedEquipSeq;

        /// <summary>
        /// Must run before SetContent or any handler, since those call the panels bound here
        /// without null checks.
        /// </summary>
        public override void InitUI()
        {
            ButtonDrag buttonDrag = tran.GetChildComponent<ButtonDrag>("Left/ModelDrag");
            buttonDrag.AppendDrag(OnDragModel);

            starUpBtn = tran.GetChildComponent<Button>("BtnPanel/StarLvUp");
            starUpBtn.AppendClick(OnShowStarLevelUp);

            enchantBtn = tran.GetChildComponent<Button>("BtnPanel/Enchant");
            enchantBtn.AppendClick(OnEnchant);

            mainLevelUpBtn = tran.GetChildComponent<Button>("BtnPanel/LevelUpBtn");
            mainLevelUpBtn.AppendClick(OnShowLevelUpPanel);

            equipmentListPanel = tran.GetChildComponent<EquipmentListPanel>("Grid4Select");
            slotsPanel = tran.GetChildComponent<Transform>("Left/EquipmentSlotsPanel").AddWidgetPanel<EquipmentSlotsPanel>();
            equipDetailPanel = tran.GetChildComponent<Transform>("EquipmentDetailPanel").AddWidgetPanel<EquipmentDetailPanel>();
            comparePanel = tran.GetChildComponent<Transform>("EquipmentComparePanel").AddWidgetPanel<EquipmentComparePanel>();
            propDetailPanel = tran.GetChildComponent<Transform>("PropDetailPanel").AddWidgetPanel<EquipmentPropDetailPanel>();
        }

        /// <summary>
        /// Creates the level-up panel only on first use and wires its sub-menu once, so repeated
        /// calls never add duplicate click handlers.
        /// </summary>
        private void DelayLoadLevelUpPanel()
        {
            if (lvUpPanel == null)
            {
                lvUpPanel = transform.GetChildComponent<Transform>("LvUpPanel").AddWidgetPanel<EquipLvUpPanel>();
                SetSubMenuCallback(lvUpPanel.transform);
            }
        }

        /// <summary>
        /// Unlike the other lazy loaders, this one does not wire sub-menu buttons on the panel it
        /// creates.
        /// </summary>
        public void DelayLoadAdvancePanel()
        {
            if (advancePanel == null)
            {
                advancePanel = transform.GetChildComponent<Transform>("BreakAndAdvance").AddWidgetPanel<EquipBreakAndAdvancePanel>();
            }
        }

        private void DelayLoadStarUpPanel()
        {
            if (null == starUpPanel)
            {
                starUpPanel = transform.GetChildComponent<Transform>("StarLvUpPanel").AddWidgetPanel<EquipStarLvUpPanel>();
                SetSubMenuCallback(starUpPanel.transform);
            }
        }

        private void DelayLoadPolishPanel()
        {
            if (null == polishPanel)
            {
                polishPanel = transform.GetChildComponent<Transform>("PolishPanel").AddWidgetPanel<PolishPanel>();
                SetSubMenuCallback(polishPanel.transform);
            }
        }

        /// <summary>
        /// Returns whether a visible enchant panel was closed, letting the caller decide whether
        /// anything else still needs closing.
        /// </summary>
        public bool TryHidePolishPanel()
        {
            if (polishPanel != null && polishPanel.IsShow)
            {
                OnHideEnchant();
                return true;
            }

            return false;
        }

        public bool TryHideStarUpPanel()
        {
            if (starUpPanel != null && starUpPanel.IsShow)
            {
                OnHideStarPanel();
                return true;
            }
            return false;
        }

        /// <summary>
        /// A visible level-up panel is closed back to the normal view. A visible advance panel
        /// instead steps back to the level-up panel, which is re-shown only if it was loaded.
        /// Returns false when neither is shown.
        /// </summary>
        public bool TryHidelLevelUpPanel()
        {
            if (lvUpPanel != null && lvUpPanel.IsShow)
            {
                OnHideLvUpPanel();
                return true;
            }
            if (advancePanel != null && advancePanel.IsShow)
            {
                advancePanel.Hide();
                if (lvUpPanel != null)
                {
                    lvUpPanel.Show();
                }
                return true;
            }
            return false;
        }

        public bool TryHidelComparePanel()
        {
            if (comparePanel != null && comparePanel.IsShow)
            {
                OnHideComparePanel();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Hides whichever detail panel is visible and rebuilds the normal view, so it reports true
        /// even when no detail panel was open.
        /// </summary>
        public bool TryHideDetailPanelForSlotEquipOrProp()
        {
            if (propDetailPanel != null && propDetailPanel.IsShow)
            {
                propDetailPanel.Hide();
            }
            if (equipDetailPanel != null && equipDetailPanel.IsShow)
            {
                equipDetailPanel.Hide();
            }
            ShowNormalInfo();
            return true;
        }

        /// <summary>
        /// ShowNormalInfo already re-lists with the default flag, so the final ReShowList call
        /// leaves the list set up with resetBackPack true.
        /// </summary>
        public void OnHideComparePanel()
        {
            ShowNormalInfo();
            comparePanel.Hide();
            ReShowList(true);
        }

        /// <summary>
        /// Wires MenuItem1 to MenuItem3 of a sub-panel to level-up, star-up and enchant in that
        /// order. An item whose ForegroundImage child is already active gets no handler, so
        /// clicking it does nothing from here.
        /// </summary>
        private void SetSubMenuCallback(Transform theTran)
        {
            for (int i = 1; i <= 3; ++i)
            {
                Button subb = theTran.GetChildComponent<Button>("SubMenuPanel/MenuItem" + i);
                Transform childTran = subb.GetButtonScaleChildComponent<Transform>("ForegroundImage");
                if (childTran.gameObject.activeSelf)
                {
                    continue;
                }
                switch (i)
                {
                    case 1: subb.AppendClick(OnShowLevelUpPanel); break;
                    case 2: subb.AppendClick(OnShowStarLevelUp); break;
                    case 3: subb.AppendClick(OnEnchant); break;
                }
            }
        }

        /// <summary>
        /// Panels bound in InitUI are hidden directly; the lazily created ones are hidden only if
        /// they already exist.
        /// </summary>
        private void InitHideAllPanel()
        {
            equipDetailPanel.Hide();
            propDetailPanel.Hide();
            comparePanel.Hide();
            if (advancePanel != null)
            {
                advancePanel.Hide();
            }
            if (starUpPanel != null)
            {
                starUpPanel.Hide();
            }
            if (lvUpPanel != null)
            {
                lvUpPanel.Hide();
            }
            if (polishPanel != null)
            {
                polishPanel.Hide();
            }
        }

        /// <summary>
        /// The argument is ignored. The order hides every panel, then loads the platform and model,
        /// then shows the slots and the list with resetBackPack true.
        /// </summary>
        public override void SetContent(object obj)
        {
            InitHideAllPanel();

            SetCommander();

            slotsPanel.Show();
            slotsPanel.SetContent(null);
            equipmentListPanel.Show();
            equipmentListPanel.SetContent(true);
        }

        /// <summary>
        /// Unity calls this and OnDisable in pairs, so the listeners below live only while the tab
        /// is active and are not added twice.
        /// </summary>
        private void OnEnable()
        {
            RegisterEvent();
            UIMappings.EnableMechaPlatformCamera();
        }

        private void OnDisable()
        {
            UnregisterEvent();
            UIMappings.HidePlatform();
        }

        private void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener<EquipmentInfo>("OnEquipResult", OnEquipResult);
            CaltariaUnityEventManager.AddListener<EquipmentInfo>("OnUnEquipResult", OnUnEquipResult);
            CaltariaUnityEventManager.AddListener("OnModifyEquipmentResult", OnModifyEquipment);
            CaltariaUnityEventManager.AddListener("OnEquipmentSell", OnSellResult);
            CaltariaUnityEventManager.AddListener<List<EquipAutoLevelUpInfo>>("OnAutoLevelUpResult", OnAutoLevelUpResult);
            CaltariaUnityEventManager.AddListener<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", OnDataNotifyRedPointInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyEquipItemInfoChanged>("OnDataNotifyEquipItemInfoChanged", OnDataNotifyEquipItemInfoChanged);
        }

        /// <summary>
        /// Each removal mirrors an AddListener in RegisterEvent with the same key and delegate; a
        /// listener added there without a matching removal here would outlive the disabled tab.
        /// </summary>
        private void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<EquipmentInfo>("OnEquipResult", OnEquipResult);
            CaltariaUnityEventManager.RemoveListener<EquipmentInfo>("OnUnEquipResult", OnUnEquipResult);
            CaltariaUnityEventManager.RemoveListener("OnModifyEquipmentResult", OnModifyEquipment);
            CaltariaUnityEventManager.RemoveListener("OnEquipmentSell", OnSellResult);
            CaltariaUnityEventManager.RemoveListener<List<EquipAutoLevelUpInfo>>("OnAutoLevelUpResult", OnAutoLevelUpResult);
            CaltariaUnityEventManager.RemoveListener<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", OnDataNotifyRedPointInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyEquipItemInfoChanged>("OnDataNotifyEquipItemInfoChanged", OnDataNotifyEquipItemInfoChanged);
        }

        void OnDataNotifyEquipItemInfoChanged(DataNotifyEquipItemInfoChanged obj)
        {
            slotsPanel.RefreshContent();
        }

        /// <summary>
        /// A red-point change rebuilds the slots and also the level-up panel when it is open.
        /// </summary>
        void OnDataNotifyRedPointInfoChanged(DataNotifyRedPointInfoChanged obj)
        {
            slotsPanel.SetContent(null);
            if (lvUpPanel != null && lvUpPanel.IsShow)
            {
                lvUpPanel.RefreshContent();
            }
        }

        /// <summary>
        /// Refreshes only sub-panels that are loaded and currently shown; the normal slots and list
        /// view is not touched here.
        /// </summary>
        public override void RefreshContent()
        {
            if (polishPanel != null && polishPanel.IsShow)
            {
                polishPanel.RefreshContent();
            }
            if (advancePanel != null && advancePanel.IsShow)
            {
                advancePanel.RefreshContent();
            }
            if (starUpPanel != null && starUpPanel.IsShow)
            {
                starUpPanel.RefreshContent();
            }
            if (lvUpPanel != null && lvUpPanel.IsShow)
            {
                lvUpPanel.RefreshContent();
            }
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// The "not equipped" tip shows only when both the equipped list and the backpack list are
        /// empty. With one backpack item and nothing equipped, the panel still opens.
        /// </summary>
        void OnShowLevelUpPanel()
        {
            List<EquipmentInfo> usedEquipLsit = EquipManager.Instance.GetLocalEquippedList();
            if (usedEquipLsit.Count == 0)
            {
                List<EquipmentInfo> pack = EquipManager.Instance.GetLocalPackageEquipList();
                if (pack.Count == 0)
                {
                    Toast.ShowTip(Localization.GetTextByKey("shang_wei_chuang_dai_zhuang_bei"));
                    return;
                }
            }

            HideNormalInfo();

            DelayLoadLevelUpPanel();
            lvUpPanel.Show();
            // Passes the current selection, which is 0/0 if nothing was selected or the last
            // selection was unequipped.
            lvUpPanel.SetContent(new EquipLvUpPanel.Data()
					{
						equipId = selectedEquipId,
						serverId = selectedEquipSeq
					});
        }

        /// <summary>
        /// Hides every normal-view panel, the commander menu and any loaded sub-panel, so exactly
        /// one sub-panel is visible after the caller shows its own.
        /// </summary>
        private void HideNormalInfo()
        {
            slotsPanel.Hide();
            equipmentListPanel.Hide();
            equipDetailPanel.Hide();
            comparePanel.Hide();
            propDetailPanel.Hide();
            CaltariaWinManager.GetWindow<CommanderWindow>().menuRoot.gameObject.SetActive(false);

            if (lvUpPanel != null)
            {
                lvUpPanel.Hide();
            }
            if (starUpPanel != null)
            {
                starUpPanel.Hide();
            }
            if (polishPanel != null)
            {
                polishPanel.Hide();
            }
            if (advancePanel != null)
            {
                advancePanel.Hide();
            }
        }

        /// <summary>
        /// Restores the slots, the commander menu and the list. It does not hide the sub-panel
        /// itself, so each OnHide method hides its panel after this call.
        /// </summary>
        private void ShowNormalInfo()
        {
            slotsPanel.Show();
            slotsPanel.SetContent(null);
            CaltariaWinManager.GetWindow<CommanderWindow>().menuRoot.gameObject.SetActive(true);
            ReShowList();
        }

        /// <summary>
        /// Unlike level-up and star-up, enchant opens even with nothing equipped and then falls
        /// back to the weapon slot type.
        /// </summary>
        void OnEnchant()
        {   
            HideNormalInfo();

            List<EquipmentInfo> usedEquipLsit = EquipManager.Instance.GetLocalEquippedList();
 
            DelayLoadPolishPanel();
            polishPanel.Show();
            if (usedEquipLsit.Count > 0)
            {
                EquipmentInfo wellUsedEquip = usedEquipLsit[0];

                // The selection is matched only when both id and sequence are positive. The loop
                // starts at 1 because index 0 is already the default. If no equipped item matches,
                // the first equipped item's slot type is used.
                if (selectedEquipId > 0 && selectedEquipSeq > 0)
                {
                    for (int i = 1; i < usedEquipLsit.Count; i++)
                    {
                        if (usedEquipLsit[i].equipId == selectedEquipId && usedEquipLsit[i].equipSeq == selectedEquipSeq)
                        {
                            wellUsedEquip = usedEquipLsit[i];
                            break;
                        }
                    }
                }

                polishPanel.SetContent(wellUsedEquip.GetSlotTypeOfEquipment());
            }
            else
            {
                polishPanel.SetContent(EquipmentType.Weapon);
            }
      
           
        }
        public void OnHideEnchant()
        {
            ShowNormalInfo();
            polishPanel.Hide();
        }

        /// <summary>
        /// ShowNormalInfo lists with resetBackPack false, then the explicit call reloads it with
        /// true.
        /// </summary>
        public void OnHideLvUpPanel()
        {
            ShowNormalInfo();
            lvUpPanel.Hide();
            ReShowList(true);
        }

        /// <summary>
        /// Records the selection first, so the level-up and star-up panels opened later act on this
        /// item. It then picks one of three views.
        /// </summary>
        public void ShowEquipmentDetail(int id, long equipSeq)
        {
            selectedEquipId = id;
            selectedEquipSeq = equipSeq;

            equipDetailPanel.Hide();
            propDetailPanel.Hide();
            comparePanel.Hide();

            // The result is dereferenced without a null check, so id and equipSeq must name an
            // item EquipManager knows.
            EquipmentInfo equip = EquipManager.Instance.GetEquip(id, equipSeq);

            // Stone items use the property detail panel and hide the backpack grid. They are never
            // compared.
            if (equip.GetSlotTypeOfEquipment() == EquipmentType.Stone)
            {
                HideGrid();
                propDetailPanel.Show();
                propDetailPanel.SetContent(equip);
            }
            else
            {
                EquipmentInfo wellUsedEquip = EquipManager.Instance.GetLocalEquipedItemBySlotIndex(equip.GetSlotTypeIntegerValueOfEquipment());

                // Compare view is used only when the same slot holds a different equipped item
                // (equipId above 0 and another sequence). An empty slot or the same item opens the
                // plain detail view.
                if (wellUsedEquip != null && wellUsedEquip.equipId > 0 && wellUsedEquip.equipSeq != equip.equipSeq)
                {
                    slotsPanel.Hide();
                    comparePanel.Show();
                    comparePanel.SetContent(equip);
                }
                else
                {
                    HideGrid();
                    slotsPanel.Show();
                    slotsPanel.SetContent(null);
                    equipDetailPanel.Show();
                    equipDetailPanel.SetContent(equip);
                }

            }
        }

        /// <summary>
        /// Hides all detail and compare panels before showing slots and list, so it returns to the
        /// browse state from any detail view.
        /// </summary>
        public void ReShowList(bool resetBackPack = false)
        {

            equipDetailPanel.Hide();
            comparePanel.Hide();
            propDetailPanel.Hide();

            slotsPanel.Show();
            slotsPanel.SetContent(null);
            equipmentListPanel.Show();
            equipmentListPanel.SetContent(resetBackPack);
        }

        /// <summary>
        /// Rotates the model around its local Y axis by twice the horizontal drag, for example a
        /// drag of 10 to the right lowers the angle by 20 degrees. It does nothing until
        /// SetCommander has produced a model or after that model is destroyed.
        /// </summary>
        void OnDragModel(Vector2 delta)
        {
            if (modelTrans == null || modelTrans.IsDestroyed())
            {
                return;
            }
            var finalAngle = modelTrans.localEulerAngles;
            finalAngle.y -= delta.x * 2;
            modelTrans.localEulerAngles = finalAngle;
        }

        /// <summary>
        /// The platform is loaded before the model is switched onto it; the main mecha id from
        /// UserInfoManager chooses which model is shown.
        /// </summary>
        void SetCommander()
        {
            UIMappings.LoadPlatform();

            MechaInfo curMechaInfo = HeroGrowManager.Instance.GetMecha(UserInfoManager.Instance.GetMainMechaId());
            modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel(curMechaInfo);

            UIMappings.HideFlag();
        }

        void HideGrid()
        {
            equipmentListPanel.Hide();
        }

        /// <summary>
        /// Does nothing when nothing is equipped. Otherwise it selects the first equipped item
        /// before switching, so the sub-panel receives that item's id and sequence. A type other
        /// than 1 to 3 leaves the detail view open.
        /// </summary>
        public void ShowComanderFirstEquip(int openSubWinType)
        {
            List<EquipmentInfo> usedEquipLsit = EquipManager.Instance.GetLocalEquippedList();

            if (usedEquipLsit.Count > 0)
            {
                EquipmentInfo wellUsedEquip = usedEquipLsit[0];
                ShowEquipmentDetail(wellUsedEquip.equipId, wellUsedEquip.equipSeq);
                switch (openSubWinType)
                {
                    case 1:// 切换到升级界面
                        OnShowLevelUpPanel();
                        break;
                    case 2:// 切换到突破界面
                        OnShowStarLevelUp();
                        break;
                    case 3:// 切换到附魔界面
                        OnEnchant();
                        break;
                }
            }
        }

        public void UpdateSlotStarInfo()
        {
            slotsPanel.SetContent(null);
        }

        /// <summary>
        /// Removes every RealTimeIntervalCondition component attached to this GameObject.
        /// </summary>
        private void ClearLevelTimer()
        {
            RealTimeIntervalCondition[] timers = gameObject.GetComponents<RealTimeIntervalCondition>();
            for (int i = timers.Length - 1; i >= 0; i--)
            {
                Destroy(timers[i]);
            }
        }

        /// <summary>
        /// Stricter than the level-up check: only the equipped list counts, so items in the
        /// backpack alone do not open this panel.
        /// </summary>
        void OnShowStarLevelUp()
        {
            List<EquipmentInfo> usedEquipLsit = EquipManager.Instance.GetLocalEquippedList();
           if (usedEquipLsit.Count == 0)
           {
               Toast.ShowTip(Localization.GetTextByKey("shang_wei_chuang_dai_zhuang_bei"));
               return;
           }

            HideNormalInfo();

            DelayLoadStarUpPanel();
            starUpPanel.Show();
            EquipStarLvUpPanel.Data starUpdata = new EquipStarLvUpPanel.Data();
            starUpdata.equipId = selectedEquipId;
            starUpdata.equipSeq = selectedEquipSeq;
            starUpPanel.SetContent(starUpdata);
        }

        public void OnHideStarPanel()
        {
            ShowNormalInfo();
            starUpPanel.Hide();
        }

        /// <summary>
        /// Clears timers before playing one slot effect per changed item, from oldLevel to
        /// newLevel. An empty list only clears the timers.
        /// </summary>
        void OnAutoLevelUpResult(List<EquipAutoLevelUpInfo> changed)
        {
            ClearLevelTimer();

            for (int i = 0; i < changed.Count; ++i)
            {
                EquipAutoLevelUpInfo item = changed[i];
                slotsPanel.ShowAutoLevelUpFx(item.equipmentId, item.oldLevel, item.newLevel);
            }
        }

        void OnEquipResult(EquipmentInfo data)
        {
            ReShowList();
        }

        /// <summary>
        /// Clears the selection so later level-up or star-up panels are not opened for the item
        /// that was just removed.
        /// </summary>
        void OnUnEquipResult(EquipmentInfo data)
        {
            selectedEquipId = 0;
            selectedEquipSeq = 0;
            ReShowList();
        }

        /// <summary>
        /// Reloads only the backpack list with resetBackPack true. The slots and any open panel
        /// stay as they are.
        /// </summary>
        void OnModifyEquipment()
        {
            equipmentListPanel.SetContent(true);
        }

        void OnSellResult()
        {
            ReShowList();
        }
    }
}
