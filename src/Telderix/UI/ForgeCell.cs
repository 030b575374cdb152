/*
 * Result cell that shows one forge reward: its icon, its name in the quality colour, its count, a
 * quality background, and an item effect under the EffectNode child. Awake caches the child parts
 * and clears them. SetContent fills them from a RewardEntity. PlayItemEffect reloads the effect
 * for the stored reward, so SetContent must run first.
 */
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using net.telderix.gecaoshoulie.mgameproto.player;
using net.telderix.gecaoshoulie.mgameproto.refine;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 锻造结果Cell
    /// </summary>
    public class ForgeCell : AbstractAnimationCell
    {
        private Transform tran;

        private Image icon;

        private Text countText;

        private Text nameText;

        private Image bgImage;

        private Transform effectNode;

        private RewardEntity reward;

        protected override void Awake()
        {
            // The cached transform is the root for every child lookup below.
            tran = transform;
            base.Awake();
            icon = tran.GetChildComponent<Image>("Icon");
            countText = tran.GetChildComponent<Text>("Count");
            nameText = tran.GetChildComponent<Text>("Name");
            bgImage = tran.GetChildComponent<Image>("");
            uiFx = GetComponent<UIFxScaleMyself>();
            audioTip = GetComponent<UiAudioTip>();
            Clear();
            // Caps the count font at 18 and lets the text overflow sideways, so long counts stay
            // on one line instead of wrapping.
            if (countText.fontSize > 18)
            {
                countText.fontSize = 18;
            }
            countText.horizontalOverflow = HorizontalWrapMode.Overflow; ;
            effectNode = tran.Find("EffectNode");
        }

        public override void SetContent(params object[] args)
        {
            reward = (RewardEntity)args[0];
            icon.sprite = SpriteManager.GetSprite(reward.itemIcon, SpriteModule.ObjectIcon);
            nameText.text = reward.ItemNameWithQualityColor;
            // A negative count leaves the count text blank; any other count is formatted by
            // UIMappings.ToTenThousandString.
            countText.text = reward.itemCount < 0 ? string.Empty : UIMappings.ToTenThousandString(reward.itemCount);
            bgImage.sprite = UIMappings.QualityToPropCellBg(reward.quality, reward.itemId, reward.itemCount);
            ItemCellTip.Attach(this, reward.itemId);
            EffectUtils.LoadItemEffect(reward.itemId, effectNode, 0, false);
        }

        public void Clear()
        {
            icon.sprite = null;
            countText.text = string.Empty;
            nameText.text = string.Empty;
            bgImage.sprite = null;
        }

        public override void PlayItemEffect()
        {
            EffectUtils.LoadItemEffect(reward.itemId, effectNode, 0, false);
        }
    }
}
