/*
 * Displays one reward: the item icon, a quality background, an optional count, a tooltip and an
 * item effect. Awake caches the widgets, and SetContent takes a RewardEntity as its first
 * argument.
 */
using UnityEngine;
using UnityEngine.UI;

using Telderix.Common;
namespace Telderix.UI
{
    /// <summary>
    /// 系统奖励条目
    /// </summary>
    public class RewardCell : UICell
    {
        private Text countText;
        private Image iconImage;
        private Image bgImage;
        private GameObject itemEffect;

        protected override void Awake()
        {
            base.Awake();
            bgImage = transform.GetComponent<Image>();
            iconImage = transform.GetChildComponent<Image>("Icon");
            countText = transform.GetChildComponent<Text>("Count");
            // The font size is capped at 18 and horizontal overflow is allowed, so long counts
            // extend past the text box instead of wrapping.
            if (countText.fontSize > 18)
                countText.fontSize = 18;
            countText.horizontalOverflow = HorizontalWrapMode.Overflow;
            
        }

        public override void SetContent(params object[] args)
        {
            RewardEntity rewardData = (RewardEntity)args[0];
            iconImage.sprite = SpriteManager.GetSprite(rewardData.itemIcon, SpriteModule.ObjectIcon);
            bgImage.sprite = UIMappings.QualityToPropCellBg(rewardData.quality, rewardData.itemId, rewardData.itemCount);

            // A negative count hides the number; zero or more is shown through
            // ToTenThousandString.
            countText.text = rewardData.itemCount < 0 ? string.Empty : UIMappings.ToTenThousandString(rewardData.itemCount);
            ItemCellTip.Attach(this, rewardData.itemId);
            EffectUtils.LoadItemEffect(rewardData.itemId, this.transform, rewardData.itemCount, false);
        }
    }
}
