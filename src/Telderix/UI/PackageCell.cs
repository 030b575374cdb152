/*
 * Displays one backpack item as a clickable slot. Awake caches the slot's Image, child icon, count
 * Text and ButtonSimple, then clears the slot. SetContent fills the icon, quality frame, count and
 * item effect from a BackPackItemInfo, and Clear returns the slot to the empty frame. A click
 * hands the cell itself to the open PackageWindow, which can read propId and itemSeq from it.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PackageCell : UICell
    {
        /// <summary>
        /// Stays 0 while the slot is empty. Clear resets it and SetContent overwrites it.
        /// </summary>
        public int propId = 0;

        /// <summary>
        /// Clear does not reset this, so an emptied cell keeps the sequence number of its last
        /// item.
        /// </summary>
        public long itemSeq;

        private Image bgImage;

        private Image iconImage;
        private Text countText;


        private ButtonSimple button;


        private GameObject itemEffect;

        protected override void Awake()
        {
            base.Awake();
            bgImage = transform.GetComponent<Image>();
            iconImage = transform.GetChildComponent<Image>("Icon");
            countText = transform.GetComponentInChildren<Text>();
            button = transform.GetComponent<ButtonSimple>();
            button.AppendClick(OnClickedShowDetailButton);

            // Clear uses button, countText and bgImage, so it must run after they are cached
            // above.
            Clear();
        }


        public override void SetContent(params object[] args)
        {
            BackPackItemInfo backPackItemInfo = (BackPackItemInfo)args[0];
            button.enabled = true;
            this.propId = backPackItemInfo.itemId;
            this.itemSeq = backPackItemInfo.itemSeq;
            iconImage.enabled = true;
            iconImage.sprite = PackageUtil.GetIconOfBackpackItem(backPackItemInfo.itemId);
            bgImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(backPackItemInfo.itemId);
            bgImage.SetNativeSize();
            // The count label is visible only for stacks above one, so a single item shows just
            // its icon even though the text below is still written.
            countText.enabled = backPackItemInfo.itemCount > 1;
            countText.text = backPackItemInfo.itemCount.ToString();
            
            EffectUtils.LoadItemEffect(backPackItemInfo.itemId, this.transform, backPackItemInfo.itemCount, true);
        }

        private void OnClickedShowDetailButton()
        {
            var window = CaltariaWinManager.GetWindow<PackageWindow>();
            window.RequestShowPropDesciptionInfo(this);
        }

        public Transform FxRoot
        {
            get
            {
                return iconImage.transform;
            }
        }

        /// <summary>
        /// Write-only, and it changes only the label text, not its visibility, so a count set here
        /// stays hidden if SetContent judged the stack to be a single item.
        /// </summary>
        public int Count
        {
            set
            {
                countText.text = value.ToString();
            }
        }

        public void Clear()
        {
            // Hides both icon and count, and disabling the button keeps an empty slot from
            // requesting item details.
            countText.enabled = iconImage.enabled =  false; 
            bgImage.sprite = SpriteManager.GetSprite("ui_icon_zhuangbei_di", SpriteModule.ObjectIcon);
            propId = 0;
            button.enabled = false;
            EffectUtils.HideEffect(this.transform);
        }



    }
}
