/*
 * Shows one reward item: its icon, a quality background chosen from quality, item id and count,
 * the count text, and an item tip attached by item id.
 */
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class TeamRewardCell : UICell
    {
        Image icon;
        Image quality;
        Text count;
        protected override void Awake()
        {
            base.Awake();

            icon = transform.GetChildComponent<Image>("Icon");
            quality = transform.GetComponent<Image>();
            count = transform.GetChildComponent<Text>("Count");
        }

        public override void SetContent(params object[] args)
        {
            RewardEntity info = (RewardEntity)args[0];
            icon.sprite = SpriteManager.GetSprite(info.itemIcon, SpriteModule.ObjectIcon);
            quality.sprite = UIMappings.QualityToPropCellBg(info.quality, info.itemId, info.itemCount);
            count.text = info.itemCount.ToString();
            // The count is hidden for one item or fewer; for example, 1 shows no number and 3
            // shows 3.
            count.enabled = info.itemCount > 1;
            
            ItemCellTip.Attach(this, info.itemId);
        }
    }
}
