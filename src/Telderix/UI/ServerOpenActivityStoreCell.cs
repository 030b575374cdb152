/*
 * Displays one item slot of the opening-server activity store and buys it after a confirmation.
 * SetContent reads an OpenServerActivityGoods, fills in the price, currency icon and count, and
 * picks the name, colour, frame and icon by item type: equipment, currency or backpack item. It
 * stores storeId, slotId, the buy limit and the Goods. UpdateBoughtTimes uses these to redo the
 * sold-out check against OpenServerActivityManager's ActivityData. A click opens StoreCheckDialog,
 * and the purchase request goes out only through its onBuy callback.
 */
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.UI.RedPoint;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Telderix.UI;

namespace Telderix.UI
{
    public class ServerOpenActivityStoreCell : UICell
    {
        private Text nameTxt;
        private Text price;
        private Text count;
        private Image moneyIcon;
        private Image icon;
        private Image quality;
        private ButtonSimple button;

        /// <summary>
        /// Slot id taken from goods.id. It is used with storeId for both the bought-count lookup
        /// and the buy request.
        /// </summary>
        internal int slotId;
        internal int storeId;

        private int buyLimit;

        private Goods selfGood;

        protected override void Awake()
        {
            base.Awake();

            nameTxt = transform.GetChildComponent<Text>("Name/0");
            icon = transform.GetChildComponent<Image>("Icon/Icon");
            quality = transform.GetChildComponent<Image>("Icon/Quality");
            price = transform.GetChildComponent<Text>("Price/Text");
            moneyIcon = transform.GetChildComponent<Image>("Price/Icon");
            count = transform.GetChildComponent<Text>("Count");
            button = GetComponent<ButtonSimple>();
            button.AppendClick(OnBuy);
        }

        public override void SetContent(params object[] args)
        {
            OpenServerActivityGoods item = (OpenServerActivityGoods)args[0];

            Goods goods = item.goods;

            price.text = goods.price.ToString();
            moneyIcon.sprite = UIMappings.GetMoneySmallIcon(goods.currencyType);
            // Counts of 1 or less show no text; for example, a count of 10 shows "10".
            count.text = (goods.count > 1) ? goods.count.ToString() : string.Empty;

            ItemIdType itemType = PackageManager.Instance.GetItemType(goods.itemId);
            if (itemType == ItemIdType.Equip_Item)
            {
                nameTxt.text = EquipmentUtil.GetEquipNameOfEquipment(goods.itemId);
                nameTxt.color = UIMappings.QualityToColor(EquipmentUtil.GetQualityOfEquipment(goods.itemId));
                quality.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(goods.itemId);
                icon.sprite = EquipmentUtil.GetIconOfEquipment(goods.itemId);
            }
            else if (itemType == ItemIdType.Currency_Item)
            {
                // For currency goods, the itemId is cast straight to CurrencyType, and the quality
                // is fixed to White.
                nameTxt.text = UIMappings.GetCurrencyHead((CurrencyType)goods.itemId);
                quality.sprite = UIMappings.QualityToPropCellBg(PropQuality.White, goods.itemId, goods.count);
                nameTxt.color = UIMappings.QualityToColor(PropQuality.White);
                icon.sprite = UIMappings.GetMoneyIcon((CurrencyType)goods.itemId);
            }
            else
            {
                BackPackItemInfo info = PackageManager.Instance.GetProp(goods.itemId);
                nameTxt.text = PackageUtil.GetItemNameOfBackpackItem(goods.itemId);
                quality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(goods.itemId);
                nameTxt.color = UIMappings.QualityToColor(PackageUtil.GetPropertyQualityOfBackpackItem(goods.itemId));
                icon.sprite = PackageUtil.GetIconOfBackpackItem(goods.itemId);
            }

            this.slotId = goods.id;
            this.storeId = item.storeId;
            int boughtedTimes = OpenServerActivityManager.Instance.ActivityData.GetBouthTimes(this.storeId, this.slotId);
            // The slot counts as sold out only on an exact match. With a limit of 5, five
            // purchases grey it and four keep it active.
            this.SellOut = boughtedTimes == item.buyLimitTimes;
            // The limit is stored so that UpdateBoughtTimes can recheck without the goods. It is
            // only meaningful after SetContent.
            this.buyLimit = item.buyLimitTimes;
            this.selfGood = goods;
        }

        /// <summary>
        /// Reads this slot's bought count again from ActivityData, so the sold-out look can be
        /// refreshed after a purchase without refilling the cell.
        /// </summary>
        public void UpdateBoughtTimes()
        {
            int boughtedTimes = OpenServerActivityManager.Instance.ActivityData.GetBouthTimes(this.storeId, this.slotId);
            this.SellOut = boughtedTimes == this.buyLimit;
        }

        /// <summary>
        /// Write-only. True applies GreyMaterial to every Graphic under the cell and disables the
        /// button; false resets the materials to null and re-enables the button.
        /// </summary>
        private bool SellOut
        {
            set
            {
                var graphs = GetComponentsInChildren<Graphic>();
                for (int i = 0; i < graphs.Length; i++)
                {
                    graphs[i].material = value ? UIMappings.GreyMaterial : null;
                }
                button.enabled = !value;
            }
        }

        private void OnBuy()
        {
            // Opening the dialog sends nothing. The buy request is made only when the dialog
            // invokes OnSureBuy as its onBuy callback.
            CaltariaWinManager.Show<StoreCheckDialog>(new StoreCheckDialog.Data()
            {
                goods = this.selfGood,
                onBuy = OnSureBuy
            });
        }

        private void OnSureBuy()
        {
            // Sends the storeId and slotId from the last SetContent to the manager's buy request.
            OpenServerActivityManager.Instance.StartUpBuyStartUpGood(storeId, slotId);
        }
    }
}
