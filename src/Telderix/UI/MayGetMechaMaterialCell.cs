/*
 * Shows one reward item as an icon over a background chosen from its quality, id and count, and
 * attaches an item tip to the cell. SetContent expects a RewardEntity as its first argument.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.status;

namespace Telderix.UI
{
    /// <summary>
    /// 关卡中出现的玩法道具
    /// </summary>
    public class MayGetMechaMaterialCell : UICell
    {

        private Image iconImage;
        private Image bgImage;

        protected override void Awake() {
            base.Awake();

            // The background is the Image on the cell's own object, not on a child.
            bgImage = transform.GetComponent<Image>();
            iconImage = transform.GetChildComponent<Image>("Icon");

        }

        public override void SetContent(params object[] args)
        {
            // The direct cast throws if args is empty or if the first element is not a
            // RewardEntity.
            RewardEntity content = (RewardEntity)args[0];

            // 图片
            iconImage.sprite = SpriteManager.GetSprite(content.itemIcon, SpriteModule.ObjectIcon);

            // 品质底图
            bgImage.sprite = UIMappings.QualityToPropCellBg(content.quality,content.itemId,content.itemCount);

            //点击浮动框
            ItemCellTip.Attach(this, content.itemId);
        }
    }
}
