/*
 * Shows one reward item: icon, quality background, count, coloured name, and a tap tip for the
 * item id. Where the prefab has an EffectNode child, it also shows the item's effect. SetContent
 * expects a RewardEntity in args[0].
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{

    public class RewardDetailCell : UICell
    {
        Text countText;
        Image iconImage;
        Image bgImage;
        Text nameText;

        Transform tran;
        Transform effectNode;

        protected override void Awake()
        {
            tran = transform;
            base.Awake();
            bgImage = tran.GetChildComponent<Image>("Bg");
            iconImage = tran.GetChildComponent<Image>("Icon");
            countText = tran.GetChildComponent<Text>("Count");
            nameText = tran.GetChildComponent<Text>("Name");

            effectNode = tran.FindChild("EffectNode");

            //预防设计成了众数以上
            if (countText.fontSize > 18)
            {
                countText.fontSize = 18;
            }
            // Overflow lets a long count run past the text box instead of wrapping.
            countText.horizontalOverflow = HorizontalWrapMode.Overflow;
        }

        public override void SetContent(params object[] args)
        {
            // A null argument leaves the previous content in place.
            if (args[0] == null)
                return;

            RewardEntity entity = (RewardEntity)args[0];
            iconImage.sprite = entity.Icon;
            bgImage.sprite = entity.Quality;
            // A negative count, e.g. -1, shows no number.
            countText.text = entity.itemCount < 0 ? "" : UIMappings.ToTenThousandString(entity.itemCount);
            nameText.text = entity.ItemNameWithQualityColor;

            ItemCellTip.Attach(this, entity.itemId);
            // Prefabs without an EffectNode child skip the effect load.
            if (effectNode != null)
            {
                EffectUtils.LoadItemEffect(entity.itemId, effectNode, entity.itemCount);
            }
        }
    }
}
