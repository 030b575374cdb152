/*
 * Displays one item slot of the beginner activity store and lets the player buy it after a
 * confirmation. SetContent takes an OpenServerActivityGoods and fills in the price, currency icon
 * and count. It then picks the name, colour, frame and icon by item type: equipment, currency or
 * backpack item. It keeps storeId, slotId, the buy limit and the Goods, which later drive the
 * sold-out check in UpdateBoughtTimes and the purchase request. A click opens StoreCheckDialog,
 * and only that dialog's onBuy callback sends the buy request to BeginnerManager.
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
    public class BeginnerOpenServerActivityStoreCell : UICell
    {
        private Text nameTxt;
		private Text price;
		private Text count;
		private Image moneyIcon;
		private Image icon;
		private Image quality;
		private ButtonSimple button;
		
		/// <summary>
		/// Slot id, copied from goods.id. It is passed together with storeId both to GetBouthTimes
		/// and to the buy request.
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
            // A count of 1 or less leaves the text empty; for example, a count of 5 shows "5".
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
                // For currency goods, the itemId itself is cast to CurrencyType, and the quality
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
            int boughtedTimes = BeginnerManager.Instance.moduleCache.GetBouthTimes(this.storeId, this.slotId);
            // The slot is sold out only when the bought count equals the limit exactly. With a
            // limit of 3, three purchases grey the cell and two leave it active.
            this.SellOut = boughtedTimes == item.buyLimitTimes;
            // buyLimit is kept so that UpdateBoughtTimes can repeat the check without the goods
            // object. It only holds a valid value after SetContent.
            this.buyLimit = item.buyLimitTimes;
            this.selfGood = goods;
		}

        /// <summary>
        /// Re-reads this slot's bought count from moduleCache, so the sold-out look can be
        /// refreshed after a purchase without calling SetContent again.
        /// </summary>
        public void UpdateBoughtTimes()
        {
            int boughtedTimes = BeginnerManager.Instance.moduleCache.GetBouthTimes(this.storeId, this.slotId);
            this.SellOut = boughtedTimes == this.buyLimit;
        }

        /// <summary>
        /// Write-only. True puts GreyMaterial on every Graphic under the cell and disables the
        /// button; false resets each material to null and re-enables the button.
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
            // No purchase is sent here. The request goes out only through the dialog's onBuy
            // callback, OnSureBuy.
            CaltariaWinManager.Show<StoreCheckDialog>(new StoreCheckDialog.Data()
            {
                goods = this.selfGood,
                onBuy = OnSureBuy
            });
        }

        private void OnSureBuy()
        { 
            // Uses the storeId and slotId from the last SetContent, and reaches BeginnerManager
            // through the generic singleton base's Instance.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.BegingerBuyBeginnerUpGood(storeId, slotId);
        }
    }
}
