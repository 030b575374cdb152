/*
 * Lets the player pick sellable equipment from a grid and sell it in one request, updating the
 * total price as the selection changes. selectedEquipments holds the picks as entries with
 * equipSeq as key and equipId as value. Cell clicks, batch selection by quality and a successful
 * sale each change the list, and each change is followed by UpdatePriceUIInfo. Every grid fill
 * routes each cell through FilterCell, which rewires the cell's click and marks it from that list.
 * Equipment-change events rebuild the grid from EquipManager's current sellable list without
 * clearing the selection.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;


namespace Telderix.UI
{
    public class EquipmentSellWindow : Dialog
    {
        UnityEngine.UI.Image priceIconImage;
        UnityEngine.UI.Text priceValueText;        
        /// <summary>
        /// Each entry pairs key = equipSeq with value = equipId, and both must match for two
        /// entries to count as the same item.
        /// </summary>
        private List<LongIntMapEntry> selectedEquipments = new List<LongIntMapEntry>();       
        UIGridView equipGrid;

        public EquipmentSellWindow()
        {

        }

        protected override void InitUI()
        {
            this.tran.GetChildComponent<UnityEngine.UI.Button>("Header/CloseBtn").AppendClick(this.Close);
            UnityEngine.UI.Button batchSelectionBtn = this.tran.GetChildComponent<UnityEngine.UI.Button>("Content/Grid4Select/BatchSelectionBtn");
            batchSelectionBtn.AppendClick(this.OnClickedBatchSelectionButton);

            UnityEngine.UI.Button sellBtn = this.tran.GetChildComponent<UnityEngine.UI.Button>("Content/Grid4Select/SellBtn");
            sellBtn.AppendClick(this.OnClickedSellButton);
            priceIconImage = this.tran.GetChildComponent<UnityEngine.UI.Image>("Content/Grid4Select/SellBtn/Price/PriceIcon");
            priceValueText = this.tran.GetChildComponent<UnityEngine.UI.Text>("Content/Grid4Select/SellBtn/Price/PriceValueText");

            this.equipGrid = this.tran.GetChildComponent<UIGridView>("Content/Grid4Select/Grid");
            // The grid can request a fill through ShowGridData, which fetches the sellable list
            // itself.
            this.equipGrid.fillDataAction = ShowGridData;
        }
        protected override void OnOpened()
        {
           // The selection does not survive reopening, because it is cleared on both open and
           // close.
           selectedEquipments.Clear();
        }

        protected override void OnClosed()
        {
            selectedEquipments.Clear();
        }

        protected override void RegisterEvent()
        {
            // Uses the same event name and handler as UnregisterEvent, so the removal matches this
            // registration.
            CaltariaUnityEventManager.AddListener<DataNotifyEquipItemInfoChanged>("OnDataNotifyEquipItemInfoChanged",this.OnDataNotifyEquipItemInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyEquipItemInfoChanged>("OnDataNotifyEquipItemInfoChanged", this.OnDataNotifyEquipItemInfoChanged);
        }

        private void OnDataNotifyEquipItemInfoChanged(DataNotifyEquipItemInfoChanged obj)
        {
            // Null is acceptable here because SetInnerContent ignores its argument; the call
            // reloads the grid and price without touching the selection.
            SetInnerContent(null);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            List<EquipmentInfo> tmpSellEquipments = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetAllSellableEquipments();
            equipGrid.SetContentData(tmpSellEquipments,FilterCell);
            this.UpdatePriceUIInfo();
            return this;
        }

        public override void RefreshContent(){}

        public override void ClearContent(){}


        private void OnClickedBatchSelectionButton()
        {
            EquipMatBatchSelDialog window = CaltariaWinManager.GetWindow<EquipMatBatchSelDialog>();
            // The answer from the batch dialog comes back through OnConfirmedBatchSelection.
            window.Open().SetContent(new EquipMatBatchSelDialog.Data()
            {
                tip = Localization.GetTextByKey("qing_xuanze_chushou_de_zhuangbei_pinzhi"),
                includeEquipOption = true,
                onConfirm = OnConfirmedBatchSelection,
            });
        }

        /// <summary>
        /// Replaces the current selection with every sellable item whose quality is in types.
        /// Stones are taken whenever their quality matches, while other equipment is taken only
        /// when containEquip is true. For example, if types holds one quality and containEquip is
        /// false, a stone of that quality is added, non-stone equipment of that quality is skipped,
        /// and a stone of another quality is skipped.
        /// </summary>
        private void OnConfirmedBatchSelection(PropQuality[] types,bool containEquip)
        {
            selectedEquipments.Clear();
            List<EquipmentInfo> tmpSellEquipments = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetAllSellableEquipments();
            for (int i = 0; i < tmpSellEquipments.Count; i++)
            {
                EquipmentInfo equip = tmpSellEquipments[i];
                if (!MonoExt.Exists(types, (PropQuality type) => {
                    return EquipmentUtil.GetQualityOfEquipment(equip.equipId) == type;
                })) {
                    continue;
                }
                if (EquipmentUtil.GetSlotTypeOfEquipment(equip) == EquipmentType.Stone)
                {
                    LongIntMapEntry e = new LongIntMapEntry();
                    e.key = equip.equipSeq;
                    e.value = equip.equipId;
                    selectedEquipments.Add(e);
                }
                else if (containEquip)
                {
                    LongIntMapEntry e = new LongIntMapEntry();
                    e.key = equip.equipSeq;
                    e.value = equip.equipId;
                    selectedEquipments.Add(e);
                }
            }
            // Refills the grid so FilterCell re-marks the cells from the new selection.
            ShowGridData(tmpSellEquipments);
            UpdatePriceUIInfo();
        }

        /// <summary>
        /// Resolves each selected entry back to its EquipmentInfo and sums the sell price. The icon
        /// comes from the first selected item's equipId, or from the parameterless overload when
        /// nothing is selected, in which case the price is computed from an empty list.
        /// </summary>
        private void UpdatePriceUIInfo()
        {
            List<EquipmentInfo> equipInfoList = new List<EquipmentInfo>();
            for (int i = 0; i < selectedEquipments.Count; i++)
            {
                LongIntMapEntry selEquipment = selectedEquipments[i];
                EquipmentInfo equipmentInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquip(selEquipment.value, selEquipment.key);
                equipInfoList.Add(equipmentInfo);
            }
            long price = EquipmentUtil.GetTotalSellPriceFromEquipList(equipInfoList);
            priceValueText.text = price.ToString();
            if (equipInfoList.Count == 0)
            {
                priceIconImage.sprite = EquipmentUtil.GetSellPriceIconOfEquipment();
            }
            else
            {
                priceIconImage.sprite = EquipmentUtil.GetSellPriceIconOfEquipment(equipInfoList[0].equipId);
            }
        }

        private void OnClickedSellButton()
        {
            // An empty selection only shows a toast, and no request is sent.
            if (selectedEquipments.Count == 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("wei_xuan_zhong_zhuang_bei"));
                return;
            }

            // A list containing high-quality items needs confirmation first. The callback reads
            // selectedEquipments when the player answers, so it sends whatever the list holds at
            // that moment; answering no sends nothing.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.HasHighQualityEquip(selectedEquipments))
            {
                CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
                {
                    Content = Localization.GetTextByKey("equip_use_high_quality_equip"),
                    OnConfirmed = (yes) =>
                    {
                        if (yes)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipSaleEquipment4CallBack(selectedEquipments, OnSellSeucced);
                        }
                    }
                });
                return;
            }

            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipSaleEquipment4CallBack(
                selectedEquipments,
                OnSellSeucced);
        }

        /// <summary>
        /// On success, the selection and price label reset; the grid itself is not refilled here.
        /// </summary>
        private void OnSellSeucced(EquipSaleEquipmentProtoBufResponse equipSaleEquipmentProtoBufResponse)
        {
            selectedEquipments.Clear();
            UpdatePriceUIInfo();
        }


        /// <summary>
        /// Runs for each cell on every grid fill. Removing old listeners first keeps repeated fills
        /// from stacking handlers on the same button, so one click toggles the selection once.
        /// </summary>
        private void FilterCell(UICell bs)
        {
            EquipSellCell cell = (EquipSellCell)bs;
            cell.button.onClick.RemoveAllListeners();
            cell.button.onClick.AddListener(()=> {
                OnSelectedEquipment(cell);
            });

            LongIntMapEntry searchItem = new LongIntMapEntry();
            searchItem.key = cell.serverId;
            searchItem.value = cell.equipmentId;
            // Matches on both equipSeq and equipId, the same rule OnSelectedEquipment uses.
            LongIntMapEntry findItem = selectedEquipments.Find((LongIntMapEntry e)=> {
                return e.key == searchItem.key && e.value == searchItem.value;
            });

            if (findItem != null)
            {
                cell.Selection = true;
            }
            else
            {
                cell.Selection = false;
            }
        }
        /// <summary>
        /// Toggles the cell's entry: adds a new entry when none matches, otherwise removes the
        /// matching entry Find returned, then updates the cell mark and the price.
        /// </summary>
        private void OnSelectedEquipment(EquipSellCell cell)
        {
            LongIntMapEntry searchItem = new LongIntMapEntry();
            searchItem.key = cell.serverId;
            searchItem.value = cell.equipmentId;
            LongIntMapEntry findItem = selectedEquipments.Find((LongIntMapEntry e) => {
                return e.key == searchItem.key && e.value == searchItem.value;
            });

            if (findItem == null)
            {
                selectedEquipments.Add(searchItem);
                cell.Selection = true;
            }
            else
            {
                selectedEquipments.Remove(findItem);
                cell.Selection = false;
            }

            this.UpdatePriceUIInfo();
        }

        /// <summary>
        /// Fetches a fresh sellable list before filling the grid.
        /// </summary>
        private void ShowGridData()
        {
            List<EquipmentInfo> tmpSellEquipments = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetAllSellableEquipments();
            ShowGridData(tmpSellEquipments);
        }


        private void ShowGridData(List<EquipmentInfo> listData)
        {
            this.equipGrid.SetContentData(listData, FilterCell);
        }
    }
}
