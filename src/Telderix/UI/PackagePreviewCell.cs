/*
 * Shows a single reward entity as an icon, a quality frame and a count. The compose window uses it
 * for the source and result previews. SetContent takes a Data whose optional required count is
 * appended to the count text, attaches an item tooltip and loads the item effect. PlayAnimation
 * plays the conversion effect from the Convert child.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PackagePreviewCell : UICell
    {
        private Text countText;
        private Image iconImage;
        private Image bgImage;
        private UISpriteAnimationFxLoader fxLoader;

        public class Data
        {
            public RewardEntity rewadEntity;
            public int requiredCount;
            public bool enableShowRequriedCount;
        }
        private GameObject itemEffect;

        private Data cellData;

        protected override void Awake()
        {
            base.Awake();

            bgImage = transform.GetComponent<Image>();
            iconImage = transform.GetChildComponent<Image>("Icon");
            fxLoader = transform.GetChildComponent<UISpriteAnimationFxLoader>("Convert");
            countText = transform.GetChildComponent<Text>("Count");
            // The font size is capped at 18 and the text may overflow horizontally, so a longer
            // "count / required" label stays on one line.
            if (countText.fontSize > 18)
            {
                countText.fontSize = 18;
            }
            countText.horizontalOverflow = HorizontalWrapMode.Overflow;
            

        }
        public override void SetContent(params object[] args)
        {
            Data data = (Data)args[0];
            iconImage.sprite = SpriteManager.GetSprite(data.rewadEntity.itemIcon, SpriteModule.ObjectIcon);
            bgImage.sprite = UIMappings.QualityToPropCellBg(data.rewadEntity.quality, data.rewadEntity.itemId, data.rewadEntity.itemCount);
            countText.text = UIMappings.ToTenThousandString(data.rewadEntity.itemCount);
            if (data.enableShowRequriedCount)
            {
                // The required count is appended unformatted after the formatted amount, as " / 3"
                // for a requirement of 3.
                countText.text = countText.text + " / " + data.requiredCount;
            }

            ItemCellTip.Attach(this, data.rewadEntity.itemId);
            EffectUtils.LoadItemEffect(data.rewadEntity.itemId, this.transform, data.rewadEntity.itemCount, false);

        }


        public void PlayAnimation()
        {
            // Skipped when the Convert child was not found or the cell is inactive in the
            // hierarchy.
            if (fxLoader !=  null && gameObject.activeInHierarchy)
            {
                fxLoader.Play();
            }
        }

    }
}
