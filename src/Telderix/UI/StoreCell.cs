/*
 * Store grid cell that displays one Goods entry and forwards a purchase click to the open
 * StoreWindow. SetContent fills the name, icon, quality frame, price and count according to the
 * item's type. It also marks the cell sold out, shows a VIP badge when a level is required, and
 * loads the item effect. OnBuy checks the VIP level saved there and sends the saved slot id.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StoreCell : UICell
    {
        int itemId;
        int needVipLv;
        Transform effectNode;
        Image quality, icon, boughtImage, vipRequiredLevelUIImage;
        Text nameTxt, price, count, vipRequiredLevelText;
        ButtonSimple button;
        Image moneyIcon;
        /// <summary>
        /// Write-only. Setting true greys every child Graphic, disables the button and shows the
        /// bought badge. Setting false restores all materials to null.
        /// </summary>
        public bool SellOut
		{
            set {
                Graphic[] gs = GetComponentsInChildren<Graphic>();
                for (int i = 0; i < gs.Length; ++i)
                    gs[i].material = value ? UIMappings.GreyMaterial : null;
                button.enabled = !value;
                boughtImage.gameObject.SetActive(value);
                // The badge was greyed along with the other graphics just above, so its material
                // is cleared afterwards to keep it in normal colours.
                boughtImage.material = null;
            }
        }

        protected override void Awake() {
            base.Awake();
            nameTxt = MonoExt.GetChildComponent<Text>(transform, "Name/0");
            icon = MonoExt.GetChildComponent<Image>(transform, "Icon/Icon");
            quality = MonoExt.GetChildComponent<Image>(transform, "Icon/Quality");
            price = MonoExt.GetChildComponent<Text>(transform, "Price/Text");
            moneyIcon = MonoExt.GetChildComponent<Image>(transform, "Price/Icon");
            count = MonoExt.GetChildComponent<Text>(transform, "Count");
            button = GetComponent<ButtonSimple>();
            button.AppendClick(OnBuy);
            boughtImage = MonoExt.GetChildComponent<Image>(transform, "BoughtIcon");
            // The bought badge and the VIP label start hidden; SetContent shows them as the goods
            // require.
            boughtImage.gameObject.SetActive(false);

            vipRequiredLevelUIImage = MonoExt.GetChildComponent<Image>(transform, "VipRequiredLevelUI");
            vipRequiredLevelText = MonoExt.GetChildComponent<Text>(transform, "VipRequiredLevelUI/VipRequiredLevelLabel");
            effectNode = transform.Find("EffectNode");
            vipRequiredLevelUIImage.gameObject.SetActive(false);
        }
        /// <summary>
        /// Goods id, passed to StoreWindow.Buy to identify the store slot.
        /// </summary>
        internal int slotId;
        public override void SetContent (params object[] args)
		{
            // args[0] must be a Goods; the cast throws for any other type.
            Goods goods = (Goods)args[0];
            needVipLv = goods.vipLevelLimit;
            slotId = goods.id;
            itemId = goods.itemId;
            price.text = goods.price.ToString();
            moneyIcon.sprite = UIMappings.GetMoneySmallIcon(goods.currencyType);
            // A count of 1 or less leaves the count text empty.
            count.text = goods.count > 1 ? goods.count.ToString() : string.Empty;

            ItemIdType itemType = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetItemType(goods.itemId);
            if (itemType == ItemIdType.Equip_Item)
            {
                nameTxt.text = EquipmentUtil.GetItemNameWithQualityColorForEquipment(goods.itemId);
                nameTxt.color = UIMappings.QualityToColor(EquipmentUtil.GetQualityOfEquipment(goods.itemId));
                quality.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(goods.itemId);
                icon.sprite = EquipmentUtil.GetIconOfEquipment(goods.itemId);
            }
            else if (itemType == ItemIdType.Currency_Item)
            {
                // Currency goods use itemId as a CurrencyType and always show with white quality.
                nameTxt.text = UIMappings.GetCurrencyHead((CurrencyType) goods.itemId);
                quality.sprite = UIMappings.QualityToPropCellBg(PropQuality.White, goods.itemId, goods.count);
                nameTxt.color = UIMappings.QualityToColor(PropQuality.White);
                icon.sprite = UIMappings.GetMoneyIcon((CurrencyType) goods.itemId);
            }
            else
            {
                // Any other type is looked up as a backpack prop, and its itemId drives the name,
                // frame, colour and icon.
                var backpackItemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(goods.itemId);
                nameTxt.text = PackageUtil.GetItemNameOfBackpackItem(backpackItemInfo.itemId);
                quality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(backpackItemInfo.itemId);
                nameTxt.color = UIMappings.QualityToColor(PackageUtil.GetPropertyQualityOfBackpackItem(backpackItemInfo.itemId));
                icon.sprite = PackageUtil.GetIconOfBackpackItem(backpackItemInfo.itemId);
            }
            SellOut = goods.sellOut;

            // A limit of 0 or less hides the VIP badge, so a cell that is set again keeps no badge
            // from its previous goods.
            if (needVipLv > 0)
            {
                SetNeedVipLevel(needVipLv);
            }
            else
            {
                vipRequiredLevelUIImage.gameObject.SetActive(false);
            }
            EffectUtils.LoadItemEffect(goods.itemId, effectNode, 0, false);
        }

        public void SetNeedVipLevel(int limitLv)
        {
            vipRequiredLevelUIImage.gameObject.SetActive(true);
            vipRequiredLevelText.text = "V" + limitLv;
            // Also updates needVipLv, so a badge set from outside changes what OnBuy checks.
            needVipLv = limitLv;
        }

        void OnBuy()
        {
            int ownVipLv = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel;
            // A player below the required VIP level gets a toast naming that level, and no
            // purchase is made.
            if (ownVipLv < needVipLv)
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextFormatEx("deng_ji_da_dao_ji_cai_neng_gou_mai", new object[] { needVipLv }));
                return;
            }
            StoreWindow sw = CaltariaWinManager.GetWindow<StoreWindow>();
            sw.Buy(slotId, itemId);
        }
    }
}
