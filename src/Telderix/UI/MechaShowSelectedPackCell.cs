/*
 * A toggle cell that shows one backpack item by id, with its icon, quality frame and count, greyed
 * out when the count is zero. SetContent looks the item up in PackageManager and caches it.
 * IsSelectable and GetSelectedPackId read that cached item, so SetContent has to run before either
 * is called.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.common;

namespace Telderix.UI{
    public class MechaShowSelectedPackCell : UICell
    {
        private Transform tran;
        private Text countText;
        private Image iconImage;
        private Image bg;
        private Toggle toggle;
        private BackPackItemInfo prop;

        public MechaShowSelectedPackCell() : base()
        { }

        protected override void Awake()
        {
            tran = this.transform;
            bg = tran.GetComponent<Image>();
            countText = tran.GetChildComponent<Text>("Count");
            iconImage = tran.GetChildComponent<Image>("Icon");
            // The Toggle sits on the cell's own object; SetSelected and IsSelected work only
            // through its isOn.
            this.toggle = tran.GetComponent<Toggle>();
        }
        public void SetSelected()
        {
            this.toggle.isOn = true;
        }
        public bool IsSelected()
        {
            return this.toggle.isOn;
        }
        //物品是否可被选中
        public bool IsSelectable()
        {
            // A count of zero or less cannot be selected, matching the grey look set in
            // SetContent.
            return prop.itemCount > 0;
        }
        //获取选中的物品id
        public int GetSelectedPackId()
        {
            return this.prop.itemId;
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a boxed int, or the unboxing cast throws. The id is used both for
            // the lookup and to attach the item tip.
            int packId = (int)args[0];
            prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(packId);
            //设置物品

            this.iconImage.sprite = PackageUtil.GetIconOfBackpackItem(prop.itemId);
            this.bg.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(prop.itemId);
            this.countText.text = prop.itemCount.ToString();
            // A count of 3 shows the normal look and a count of 0 shows grey, the same test
            // IsSelectable uses.
            if (prop.itemCount > 0)
            {
                this.ShowActivate();
            }
            else
            {
                this.ShowDisactivate();
            }
           
            ItemCellTip.Attach(this, packId);

        }
        //展示正常显示
        private void ShowActivate()
        {
            // Setting the material to null returns both images to the default UI material and
            // undoes ShowDisactivate.
            this.iconImage.material = null;
            this.bg.material = null;
         }
        private void ShowDisactivate()
        {
            this.iconImage.material = Telderix.UI.UIMappings.GreyMaterial;
            this.bg.material = Telderix.UI.UIMappings.GreyMaterial;
        }

    }
}
