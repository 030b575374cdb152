/*
 * Lets the player choose which equipment suites auto-wash should target for one wash type,
 * alongside a toggle that is kept mutually exclusive with any suite selection. SetInnerContent
 * loads saved states from EquipManager into selectedStateDictionary and
 * isGodKeyAutoWashSuiteState, then builds one grid cell per suite the wash type can produce. Cells
 * read and write their state through GetTargetSuiteSelectedState and SetTargetSuiteSelectedState.
 * Both the save and the close buttons write everything back through OnClickedSaveButton.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;

namespace Telderix.UI
{
    public class EquipmentAutoWashOptionWindow : Dialog
    {

        private UnityEngine.UI.Toggle autoWashSuiteToggle;
        CaltariaTextExt washTypeNameTitleTextExt;
        private UIGridByAutoLayout suiteGrid;
        /// <summary>
        /// Set by SetInnerContent; its washType keys every EquipManager read and write, so it must
        /// be set before loading or saving.
        /// </summary>
        private Data winData;
        bool isGodKeyAutoWashSuiteState;
        /// <summary>
        /// Maps suite id to a selected flag; after loading it holds entries for every suite in the
        /// table, not only the ones shown in the grid.
        /// </summary>
        Dictionary<int, bool> selectedStateDictionary = new Dictionary<int, bool>();


        #region Init

        protected override void InitUI()
        {
            suiteGrid = tran.GetChildComponent<UIGridByAutoLayout>("Content/Grid4Select/Grid");
            autoWashSuiteToggle = tran.GetChildComponent<UnityEngine.UI.Toggle>("Content/AutoWashSuiteToggle");
            // Setting isOn from code fires this listener when the value changes, and several
            // handlers below rely on that to cascade state.
            autoWashSuiteToggle.onValueChanged.AddListener(OnAutoWashSuiteToggleValueChanged);
            washTypeNameTitleTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/WashTypeRoot/WashTypeNameTitle");

            UnityEngine.UI.Button close = tran.GetChildComponent<UnityEngine.UI.Button>("Header/CloseBtn");
            // Closing through the header also saves, so the empty-selection check applies there
            // too.
            close.AppendClick(OnClickedSaveButton);

            UnityEngine.UI.Button cancelSelectionBtn = tran.GetChildComponent<UnityEngine.UI.Button>("Content/CancelAllSelectionBtn");
            cancelSelectionBtn.AppendClick(OnClickedCancelAllSelectionButton);

            UnityEngine.UI.Button saveBtn = tran.GetChildComponent<UnityEngine.UI.Button>("Content/SaveBtn");
            saveBtn.AppendClick(OnClickedSaveButton);
        }

        protected override void OnOpened()
        {
            // Both open and close reset state; the real values are loaded in SetInnerContent.
            selectedStateDictionary.Clear();
            isGodKeyAutoWashSuiteState = false;
        }

        protected override void OnClosed()
        {
            selectedStateDictionary.Clear();
            isGodKeyAutoWashSuiteState = false;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            winData = (Data)data;
            // Loads the saved state before the grid is filled, so cells see the stored selection
            // when they query it.
            ReadPersistantData();
            List<EquipSuiteOptionCell.Data> cellDataList = new List<EquipSuiteOptionCell.Data>();
            List<TequipAffixbaptize4Proto> suitesList = EquipmentUtil.GetWashTypeCanMakeWhatSuites((int)winData.washType);
            for (int i = 0; i < suitesList.Count; i++)
            {
                EquipSuiteOptionCell.Data cellData = new EquipSuiteOptionCell.Data();
                cellData.suiteId = suitesList[i].id;
                cellDataList.Add(cellData);
            }
            suiteGrid.Clear();
            suiteGrid.Launch(cellDataList.Count);
            suiteGrid.SetContent(cellDataList.ToArray());

            // Applied after the grid is built; if this switches the toggle on, the listener runs
            // and clears every cell's selection.
            autoWashSuiteToggle.isOn = isGodKeyAutoWashSuiteState;
            washTypeNameTitleTextExt.SetText(winData.washTypeName);
            return this;
        }

        /// <summary>
        /// Reads the stored flag for every suite in the whole suite table, not just the ones this
        /// wash type can make, so saving writes all of them back.
        /// </summary>
        private void ReadPersistantData()
        {
            selectedStateDictionary.Clear();
            List<TequipAffixbaptize4Proto> suitesList = TequipAffixbaptize4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < suitesList.Count; i++)
            {
                TequipAffixbaptize4Proto suite = suitesList[i];
                bool suiteState = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipAutoWashTargetSuiteState((int)winData.washType, suite.id);
                if (selectedStateDictionary.ContainsKey(suite.id))
                {
                    selectedStateDictionary[suite.id] = suiteState;
                }
                else
                {
                    selectedStateDictionary.Add(suite.id, suiteState);
                }
            }
            isGodKeyAutoWashSuiteState = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipGodKeyAutoWashState((int)winData.washType);
        }

        public override void RefreshContent(){}

        public override void ClearContent(){}


        #endregion


        #region Logic Handlers
        /// <summary>
        /// Returns true as soon as any suite is marked selected; an empty dictionary gives false.
        /// </summary>
        private bool HasSelectAnySuite()
        {
            foreach (var pair in selectedStateDictionary)
            {
                if (pair.Value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Turning the toggle on clears all suite selections; turning it off only records the flag.
        /// </summary>
        private void OnAutoWashSuiteToggleValueChanged(bool isOn)
        {
            isGodKeyAutoWashSuiteState = isOn;
            if (isOn)
            {
                CancelAllSelectedTargetSuiteState();
            }
        }

        private void OnClickedCancelAllSelectionButton()
        {
            //setting the toggle value to true will trigger other logics.
            this.autoWashSuiteToggle.isOn = true;
            CancelAllSelectedTargetSuiteState();
        }

        /// <summary>
        /// Asks each cell to drop its selection, then forces the toggle on. If the toggle was off,
        /// that assignment re-enters this method through the listener; the nested call finds the
        /// toggle already on and stops.
        /// </summary>
        private void CancelAllSelectedTargetSuiteState()
        {
            List<UICell> cells = suiteGrid.Cells;
            for (int i = 0; i < cells.Count; i++)
            {
                ((EquipSuiteOptionCell)cells[i]).CancelSelectedState();
            }
            if (!autoWashSuiteToggle.isOn) {
                autoWashSuiteToggle.isOn = true;
            }
        }

        private void OnClickedSaveButton()
        {
            bool hasSelectAnySuite = HasSelectAnySuite();
            // With no suite selected and the toggle off, there is nothing to save: a dialog opens
            // whose buttons both turn the toggle on, and the window stays open without writing
            // anything.
            if (!hasSelectAnySuite && !isGodKeyAutoWashSuiteState)
            {
                CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data()
                {
                    Mode = PanelDialog.Mode.Ok,
                    OnNo = () => {
                        this.autoWashSuiteToggle.isOn = true;
                    },
                    OnYes = () => {
                        this.autoWashSuiteToggle.isOn = true;
                    },
                    Text = Localization.GetTextByKey("equip_auto_wash_no_selection_warning"),
                });
                return;
            }
            // Every dictionary entry is written, including false ones, so deselected suites are
            // also cleared in storage.
            foreach (var pair in selectedStateDictionary)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.SetEquipAutoWashTargetSuiteState(
                    (int)winData.washType,
                    pair.Key,
                    pair.Value);
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.SetEquipGodKeyAutoWashSuiteState(
                (int)winData.washType,
                isGodKeyAutoWashSuiteState);
            this.Close();
        }

        /// <summary>
        /// Selecting a suite switches the toggle off; deselecting the last selected suite switches
        /// it back on, which through the listener clears all cells. For example, with suites 3 and
        /// 5 selected, deselecting 5 leaves the toggle off, and then deselecting 3 turns it on.
        /// </summary>
        public void SetTargetSuiteSelectedState(int suiteId, bool isSelected)
        {
            if (isSelected)
            {
                autoWashSuiteToggle.isOn = false;
            }
            if (selectedStateDictionary.ContainsKey(suiteId))
            {
                selectedStateDictionary[suiteId] = isSelected;
            }
            else
            {
                selectedStateDictionary.Add(suiteId, isSelected);
            }

            bool hasSelectAnySuite = HasSelectAnySuite();
            if (!hasSelectAnySuite)
            {
                autoWashSuiteToggle.isOn = true;
            }
        }

        /// <summary>
        /// Unknown ids are recorded as unselected, so a query can also grow the dictionary.
        /// </summary>
        public bool GetTargetSuiteSelectedState(int suiteId)
        {
            if (selectedStateDictionary.ContainsKey(suiteId))
            {
                return selectedStateDictionary[suiteId];
            }
            selectedStateDictionary.Add(suiteId, false);
            return selectedStateDictionary[suiteId];
        }


        #endregion


        /// <summary>
        /// The open argument: washType is cast to int for EquipManager calls, and washTypeName
        /// becomes the title text.
        /// </summary>
        public class Data
        {
            public string washTypeName;
            public PolishPanel.WashType washType;
        }
    }
}
