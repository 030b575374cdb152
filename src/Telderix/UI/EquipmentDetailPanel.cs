/*
 * Extends EquipmentView with action buttons for one equipment item: mount or unmount, sell, and a
 * jump to where the item can be obtained. SetContent fills the base view, then decides which
 * buttons show and whether the equip button's red point pulses. The click handlers act on the
 * equipId and equipSeq this class inherits and send their requests through EquipManager. While
 * enabled, it listens for the decompose-success event; on that event, and on close, it asks the
 * parent EquipmentTab to redisplay its list.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EquipmentDetailPanel : EquipmentView
    {
        private CaltariaTextExt equipBtnText;
        private TipTween equipBtnRedPointTween;
        private Button sellButton;
        private Button finderButton;
        private Text priceText;
        private Image priceIconImage;

        public override void InitUI()
        {
            base.InitUI();

            Button equipButton = tran.GetChildComponent<Button>("Btns/EquipBtn");
            equipButton.AppendClick(OnClickedEquipButton);
            equipBtnText = tran.GetChildComponent<CaltariaTextExt>("Btns/EquipBtn/Text");
            equipBtnRedPointTween = tran.GetChildComponent<TipTween>("Btns/EquipBtn/RedPoint");

            sellButton = tran.GetChildComponent<Button>("Btns/SellOrFinderPanel/SellBtn");
            sellButton.AppendClick(OnClickedSellButton);
            priceText = tran.GetChildComponent<Text>("Btns/SellOrFinderPanel/SellBtn/Price/Text");
            priceIconImage = tran.GetChildComponent<Image>("Btns/SellOrFinderPanel/SellBtn/Price/Icon");

            finderButton = tran.GetChildComponent<Button>("Btns/SellOrFinderPanel/FinderBtn");
            finderButton.AppendClick(OnClickedFinderButton);

            Button closeButton = tran.GetChildComponent<Button>("DetailHeader/CloseBtn");
            closeButton.AppendClick(OnClickedCloseButton);
        }
      
        /// <summary>
        /// The listener is added on enable and removed on disable, so only an active panel reacts
        /// to the event.
        /// </summary>
        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnDecomposeEquipmentSuc", OnDecomposeEquipmentSucceed);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnDecomposeEquipmentSuc", OnDecomposeEquipmentSucceed);
        }

        public override void SetContent(object data)
        {
            base.SetContent(data);

            EquipmentInfo item = data as EquipmentInfo;
            if (item == null)
            {
                return;
            }
            bool canShowSellButton = EquipmentUtil.IsSellableEquipment(item.equipId);
            bool isEquipOnBody = EquipmentUtil.IsEquippedOnBody(item);
            // Selling is offered only for a sellable item that is not worn on the body.
            if (canShowSellButton && !isEquipOnBody)
            {
                sellButton.gameObject.SetActive(true);
                priceIconImage.sprite = EquipmentUtil.GetSellPriceIconOfEquipment(item.equipId);
                Int64 sellPrice = EquipmentUtil.GetPriceOfEquipment(item.equipId);
                Int64 upgradeMoney = EquipmentUtil.GetLevelUpCostTotalMoneyForEquipment(item.level);
                // The shown price is the base sell price plus the total money spent levelling the
                // item to its current level; for example, 100 plus 250 shows 350.
                priceText.text = (sellPrice + upgradeMoney).ToString();
            }
            else
            {
                sellButton.gameObject.SetActive(false);
            }
            // A produce URL of one character or fewer counts as none and hides the finder button.
            bool hasFinderUrl = EquipmentUtil.GetProduceUrlOfEquipment(item.equipId).Length > 1;
            finderButton.gameObject.SetActive(hasFinderUrl);
            // A mountFlag of 1 means the item is worn, so the button offers unmounting and the red
            // point is stopped.
            if (item.mountFlag == 1)
            {
                equipBtnText.SetLocaleKey("equip_unmount");
                equipBtnRedPointTween.gameObject.SetActive(false);
                equipBtnRedPointTween.Stop();
            }
            else
            {
                equipBtnText.SetLocaleKey("equip_mount");
                int slotType = EquipmentUtil.GetSlotTypeIntegerValueOfEquipment(item);
                EquipmentInfo onBodyEquipment = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquipedItemBySlotIndex(slotType);
                // The red point pulses when the slot is empty, or when CompareEquipment returns
                // true for this item against the worn one.
                if (onBodyEquipment == null || EquipmentUtil.CompareEquipment(item, onBodyEquipment))
                {
                    equipBtnRedPointTween.gameObject.SetActive(true);
                    equipBtnRedPointTween.Play();
                }
                else
                {
                    equipBtnRedPointTween.gameObject.SetActive(false);
                    equipBtnRedPointTween.Stop();
                }
            }
        }

        public void HideSellButton()
        {
            sellButton.gameObject.SetActive(false);
        }

        public void ShowSellButton()
        {
            sellButton.gameObject.SetActive(true);
        }

        private void OnDecomposeEquipmentSucceed()
        {
            // Needs an EquipmentTab ancestor; ReShowList(false) redisplays the list after a
            // decomposition.
            EquipmentTab tab = tran.GetComponentInParent<EquipmentTab>();
            tab.ReShowList(false);
        }

        private void OnClickedEquipButton()
        {
            // Reads the item again from EquipManager so that its current mount state decides
            // between the unmount and mount requests.
            EquipmentInfo item = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquip(equipId, equipSeq);
            if (item.mountFlag == 1)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipUnMountEquipment(equipId, equipSeq);
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipMountEquipment(equipId, equipSeq);
            }
        }

        private void OnClickedSellButton()
        {
            // A sale request is a list of entries keyed by sequence number with the id as value;
            // here it holds a single entry.
            LongIntMapEntry equipment = new LongIntMapEntry();
            equipment.key = equipSeq;
            equipment.value = equipId;
            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipSaleEquipment(new List<LongIntMapEntry>() { equipment });
        }

        private void OnClickedFinderButton()
        {
            EquipmentUtil.JumpToLocationForEquipment(equipId, "commander|type=0");
        }

        private void OnClickedCloseButton()
        {
            // Hides this panel first, then has the parent tab redisplay its list.
            Hide();

            EquipmentTab tab = tran.GetComponentInParent<EquipmentTab>();
            tab.ReShowList(false);
        }
    }
}
