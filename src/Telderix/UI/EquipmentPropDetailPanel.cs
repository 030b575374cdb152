/*
 * Shows a single equipment item as a dialog with its name, slot, icon, quality frame, description,
 * level requirement and sell price, plus sell and finder buttons. SetContent keeps the item's
 * equipId and equipSeq so that RefreshContent can fetch it again from EquipManager and the click
 * handlers can send the sell or jump request. While enabled, it listens for the decompose-success
 * event; on that event, and on close, it asks the parent EquipmentTab to redisplay its list.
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
    public class EquipmentPropDetailPanel : UIPanel
    {
        /// <summary>
        /// Zero after ClearContent; otherwise taken from the last item passed to SetContent.
        /// </summary>
        private int equipId;
        private long equipSeq;

        private Text descText, textCNText;
        private Image iconImage, qualityImage;
        private Text levelLimitText, typeText;
        private Button finderButton, sellButton;
        private Image priceIconImage;
        private Text priceText;

        public override void InitUI()
        {
            textCNText = tran.GetChildComponent<Text>("DialogHeader/Titles/TextCN");
            Button closeButton = tran.GetChildComponent<Button>("DialogHeader/CloseBtn");
            closeButton.AppendClick(OnClickedCloseButton);

            finderButton = tran.GetChildComponent<Button>("Btns/Finder");
            finderButton.AppendClick(OnClickedFinderButton);

            sellButton = tran.GetChildComponent<Button>("Btns/Sell");
            sellButton.AppendClick(OnClickedSellButton);

            descText = tran.GetChildComponent<Text>("Desc");
            iconImage = tran.GetChildComponent<Image>("IconRoot/Icon");
            qualityImage = tran.GetChildComponent<Image>("IconRoot/Quality");

            levelLimitText = tran.GetChildComponent<Text>("LevelLimit");

            typeText = tran.GetChildComponent<Text>("Type");

            priceIconImage = tran.GetChildComponent<Image>("Btns/Sell/Price/PriceIcon");
            priceText = tran.GetChildComponent<Text>("Btns/Sell/Price/PriceText");
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnDecomposeEquipmentSuc", OnDecomposeEquipmentSuccceed);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnDecomposeEquipmentSuc", OnDecomposeEquipmentSuccceed);
        }

        public override void ClearContent()
        {
            equipId = 0;
            equipSeq = 0;
        }

        public override void RefreshContent()
        {
            EquipmentInfo equipmentInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquip(equipId, equipSeq);
            SetContent(equipmentInfo);
        }

        public override void SetContent(object data)
        {
            // Clears the stored key first, so a null or non-EquipmentInfo argument leaves it at
            // zero while the widgets keep showing the previous item.
            ClearContent();
            EquipmentInfo equipmentInfo = data as EquipmentInfo;
            if (equipmentInfo == null)
            {
                return;
            }
            equipId = equipmentInfo.equipId;
            equipSeq = equipmentInfo.equipSeq;

            typeText.text = UIMappings.GetEquipmentLocation(EquipmentUtil.GetSlotTypeOfEquipment(equipmentInfo));
            textCNText.text = EquipmentUtil.GetEquipNameOfEquipment(equipId);

            Int32 levelLimit = EquipmentUtil.GetLevelLimitOfEquipment(equipId);
            levelLimitText.text = levelLimit.ToString();
            // Shown in red when the player's level is below the requirement; for example, level 30
            // against a limit of 35 shows red.
            levelLimitText.color = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel() >= levelLimit ? Color.white : Color.red;

            Int64 sellPrice = EquipmentUtil.GetPriceOfEquipment(equipmentInfo.equipId);
            Int64 upgradeMoney = EquipmentUtil.GetLevelUpCostTotalMoneyForEquipment(equipmentInfo.level);
            // Base sell price plus the total money spent levelling the item to its current level;
            // for example, 100 plus 250 shows 350.
            priceText.text = (sellPrice + upgradeMoney).ToString();

            descText.text = EquipmentUtil.GetDescOfEquipment(equipId);
            priceIconImage.sprite = EquipmentUtil.GetSellPriceIconOfEquipment(equipId);
            qualityImage.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(equipId);
            iconImage.sprite = EquipmentUtil.GetIconOfEquipment(equipId);
            // Unlike EquipmentDetailPanel, sell is shown for any sellable item, worn or not.
            sellButton.gameObject.SetActive(EquipmentUtil.IsSellableEquipment(equipId));
            // A produce URL of one character or fewer counts as none and hides the finder button.
            finderButton.gameObject.SetActive(EquipmentUtil.GetProduceUrlOfEquipment(equipId).Length > 1);
        }

        private void OnDecomposeEquipmentSuccceed()
        {
            EquipmentTab tab = tran.GetComponentInParent<EquipmentTab>();
            tab.ReShowList(false);
        }

        private void OnClickedFinderButton()
        {
            EquipmentUtil.JumpToLocationForEquipment(equipId, "commander|type=0");
        }

        private void OnClickedSellButton()
        {
            LongIntMapEntry equipment = new LongIntMapEntry();
            // A single sale entry keyed by sequence number, with the equipment id as value.
            equipment.key = equipSeq;
            equipment.value = equipId;
            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipSaleEquipment(new List<LongIntMapEntry>() { equipment });
        }

        private void OnClickedCloseButton()
        {
            Hide();
            // Needs an EquipmentTab ancestor; the panel hides first, then the tab redisplays its
            // list.
            EquipmentTab tab = tran.GetComponentInParent<EquipmentTab>();
            tab.ReShowList(false);
        }
    }
}
