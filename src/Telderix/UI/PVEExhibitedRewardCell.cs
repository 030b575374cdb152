/*
 * Shows one reward item with an icon, a quality background and an amount label. A first-get mark
 * is shown or hidden by the caller through ShowFirstGetMark and HideFirstGetMark, independently of
 * SetContent.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.status;

namespace Telderix.UI {
    public class PVEExhibitedRewardCell : UICell {

        private Transform tran;
        private Text amountText;
        private Transform firstGetMarkImage;
        private Image iconImage;
        private Image bgImage;

        protected override void Awake()
        {
            base.Awake();

            tran = transform;
            bgImage = tran.GetComponent<Image>();
            amountText = tran.GetChildComponent<Text>("Amount");
            firstGetMarkImage = tran.GetChildComponent<Transform>("FirstGetMark");
            iconImage = tran.GetChildComponent<Image>("Icon");

            // The font size is capped at 18, and horizontal overflow lets long counts run past the
            // text box instead of wrapping.
            if (amountText.fontSize > 18) {
                amountText.fontSize = 18;
            }
            amountText.horizontalOverflow = HorizontalWrapMode.Overflow;

        }

        public override void SetContent(params object[] args)
        {
            // A negative itemCount leaves the amount text empty. Any other count is formatted by
            // ToTenThousandString.
            RewardEntity content = (RewardEntity)args[0];

            // 图片
            iconImage.sprite = SpriteManager.GetSprite(content.itemIcon, SpriteModule.ObjectIcon);

            // 品质底图
            bgImage.sprite = UIMappings.QualityToPropCellBg(content.quality,content.itemId,content.itemCount);

            // 数量文本 (文本中不加入万符号)
            amountText.text =  content.itemCount < 0 ? string.Empty : UIMappings.ToTenThousandString(content.itemCount);

            //点击浮动框
            ItemCellTip.Attach(this, content.itemId);
        }

        /// <summary>
        /// SetContent never changes the mark, so it keeps its last state until one of these methods
        /// is called.
        /// </summary>
        public void ShowFirstGetMark(){
            
            firstGetMarkImage.gameObject.SetActive(true);
        }

        public void HideFirstGetMark(){
            firstGetMarkImage.gameObject.SetActive(false);
        }

    }
}
