/*
 * Confirmation dialog for a store purchase. It shows the goods' icon, quality frame, name,
 * description, owned count and price, and runs a caller-supplied action when the player confirms.
 * SetInnerContent takes a Data holding the Goods and that action, colours the price by whether the
 * player holds enough currency, then fills the rest by item type. The confirm button invokes the
 * action behind a 400 ms click guard, and closing the dialog drops the action.
 */
using System.Text;
using net.telderix.common;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StoreCheckDialog : Dialog
    {
        #region InnerClass
        /// <summary>
        /// Argument for SetInnerContent: the goods to show and the callback to run on confirm.
        /// </summary>
        public class Data
        {
            public Goods goods;
            public UnityAction onBuy;
        }
        #endregion

        private CaltariaTextExt descText, ownCountText, goodsNameText, priceText;
        private Button okButton;
        private Image iconImage, qualityImage, moneyIconImage;
        private UnityAction onBuy;

        protected override void InitUI()
        {
            Transform win = tran.FindChild("Root");
            Transform content = MonoExt.GetChildComponent<Transform>(win, "Content");
            descText = MonoExt.GetChildComponent<CaltariaTextExt>(content, "Desc");
            ownCountText = MonoExt.GetChildComponent<CaltariaTextExt>(content, "OwnCount");
            goodsNameText = MonoExt.GetChildComponent<CaltariaTextExt>(content, "Name");
            okButton = MonoExt.GetChildComponent<Button>(content, "Confirm");
            iconImage = MonoExt.GetChildComponent<Image>(content, "Prop/Icon");
            qualityImage = MonoExt.GetChildComponent<Image>(content, "Prop/Quality");
            priceText = MonoExt.GetChildComponent<CaltariaTextExt>(content, "Total/Count");
            moneyIconImage = MonoExt.GetChildComponent<Image>(content, "Total/Icon");

            Button closeButton = MonoExt.GetChildComponent<Button>(win, "Header/CloseBtn");
            closeButton.AppendClick(Close);
            // The Root panel is itself a button, so clicking it closes the dialog just as the
            // close button does.
            ButtonSimple bgPanel = win.GetComponent<ButtonSimple>();
            bgPanel.AppendClick(Close);
            okButton.onClick.AddListener(OnBuyButtonClicked);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            Data dialogData = (Data) data;
            // The callback and the price are set before the type branches, so they are already in
            // place even when the currency branch returns null.
            this.onBuy = dialogData.onBuy;
            Goods goods = dialogData.goods;
            HandlePriceUIElementDisplayContent(goods.currencyType, goods.price);
            ItemIdType itemType = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetItemType(goods.itemId);
            if (itemType == ItemIdType.Equip_Item)
            {
                goodsNameText.SetText(EquipmentUtil.GetItemNameWithQualityColorForEquipment(goods.itemId));
                qualityImage.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(goods.itemId);
                iconImage.sprite = EquipmentUtil.GetIconOfEquipment(goods.itemId);
                StringBuilder sb = new StringBuilder();
                var equipmentPropInfos = EquipmentUtil.GetEquipmentPropInfos(goods.itemId);
                // Entries with attrType 0 are skipped. Each remaining entry appends "name: +value"
                // followed by four spaces, so two entries give "A: +10    B: +5    ".
                for (int z = 0; z < equipmentPropInfos.Count; z++)
                {
                    if (equipmentPropInfos[z].attrType != 0)
                    {
                        string attributeName = HeroGrowUtil.GetAttributeTitle(equipmentPropInfos[z].attrType);
                        sb.AppendFormat("{0}: +{1}    ", attributeName, equipmentPropInfos[z].attrValue);
                    }
                }
                string propAttributeContent = sb.ToString();
                // If no attributes were listed, the equipment description is shown instead.
                if (!string.IsNullOrEmpty(propAttributeContent))
                {
                    descText.SetText(sb.ToString());
                }
                else
                {
                    descText.SetText(EquipmentUtil.GetDescOfEquipment(goods.itemId));
                }
                ownCountText.gameObject.SetActive(false);
            }
            else if (itemType == ItemIdType.Currency_Item)
            {
                // An unknown currency id makes the method return null instead of this, leaving the
                // name, icon and description as they were.
                if (!CurrencyUtil.ExistsMoney(goods.itemId))
                {
                    return null;
                }
                goodsNameText.SetText(UIMappings.GetCurrencyHead((CurrencyType)goods.itemId));
                qualityImage.sprite = UIMappings.QualityToPropCellBg(PropQuality.White, goods.itemId, goods.count);
                goodsNameText.txt.color = UIMappings.QualityToColor(PropQuality.White);
                iconImage.sprite = UIMappings.GetMoneyIcon((CurrencyType)goods.itemId);
                descText.SetText(CurrencyUtil.GetMoneyDesc(goods.itemId));
                ownCountText.gameObject.SetActive(false);
            }
            else
            {
                var propInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(goods.itemId);
                goodsNameText.SetText(PackageUtil.GetItemNameWithQualityColor(propInfo.itemId));
                iconImage.sprite = PackageUtil.GetIconOfBackpackItem(propInfo.itemId);
                qualityImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(propInfo.itemId);
                // The description and the crystal attribute text are joined with a newline. Only
                // this branch shows the owned count.
                string crystalAttributeStr = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetCrystalAttributeString(propInfo.itemId);
                string desc = PackageUtil.GetDescriptionOfBackpackItem(propInfo.itemId);
                descText.SetText(desc + "\n" + crystalAttributeStr);
                ownCountText.gameObject.SetActive(true);
                ownCountText.SetText(propInfo.itemCount.ToString());
            }

            return this;
        }

        private void HandlePriceUIElementDisplayContent(CurrencyType currencyType, long priceValue)
        {
            long holdValue = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(currencyType);
            // When holdings are below the price, the price is wrapped in a colour tag using the
            // not-enough colour. Both cases format the price with ToTenThousandString.
            if (holdValue < priceValue)
            {
                priceText.SetText(string.Format("<color={0}>{1}</color>", ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU), priceValue.ToTenThousandString()));
            }
            else
            {
                priceText.SetText(priceValue.ToTenThousandString());
            }
            moneyIconImage.sprite = UIMappings.GetMoneySmallIcon(currencyType);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            // Cleared so that a confirm after closing runs no leftover purchase callback.
            onBuy = null;
        }

        /// <summary>
        /// Time in milliseconds of the last click that invoked the callback. It starts at 0, so the
        /// first click always passes.
        /// </summary>
        long lastClickTime;

        private void OnBuyButtonClicked()
        {
            // Clicks within 400 ms of the last invoke are ignored: an invoke at t blocks a click
            // at t+300 and allows one at t+401. The time only updates when a callback actually
            // ran, so clicks made while there is no callback never start the wait.
            if (TimeUtil.currentTimeMillis() - lastClickTime > 400)
            {
                if (onBuy != null)
                {
                    onBuy.Invoke();
                    lastClickTime = TimeUtil.currentTimeMillis();
                }
            }

        }
    }

}
