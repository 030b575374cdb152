/*
 * Shows one item of the time-limited recruit showcase from a TtimelimitrecruitShow4Proto.
 * itemLabel picks the tag text and whether the tag image shows, and itemBorder picks the frame
 * sprite. The item's icon, quality background and name come from the reward entity that
 * PackageManager builds from the id and count. Values outside 1 to 3 for either field leave the
 * tag or frame as the previous binding set them. It finishes by attaching a tooltip for the item
 * id and loading the item's effect under EffectNode.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.common;
using net.telderix.common.locator;
using net.telderix.resources.project.telderix.common;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.prop;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.uploadFile;
using net.telderix.utils;
using Telderix.Common;
using Telderix.UI;

namespace Telderix.UI
{
    public class TimeLimitLotteryCell : UICell
    {
        private Image frameImg;
        private Image tagImg;
        private Text tagText;
        private Text nameText;
        private Image iconImg;
        private Image qualityImg;
        private Text itemNumText;
        private Transform effectNode;

        public TimeLimitLotteryCell() { }

        protected override void Awake()
        {
            frameImg = transform.GetComponent<Image>();
            tagImg = transform.GetChildComponent<Image>("TagImage");
            qualityImg = transform.GetChildComponent<Image>("Quality");
            iconImg = transform.GetChildComponent<Image>("Icon");
            itemNumText = transform.GetChildComponent<Text>("Num");
            nameText = transform.GetChildComponent<Text>("Name");
            tagText = transform.GetChildComponent<Text>("Tag");
            effectNode = transform.Find("EffectNode");
        }

        public override void SetContent(params object[] args)
        {
            TtimelimitrecruitShow4Proto showInfo = (TtimelimitrecruitShow4Proto)args[0];
            // Label 1 clears the text and hides the tag image, while 2 and 3 show the image with
            // their own localized text.
            switch (showInfo.itemLabel)
            {
                case 1:
                    tagText.text = string.Empty;
                    tagImg.enabled = false;
                    break;
                case 2:
                    tagText.text =  Localization.GetTextByKey("xi_you");
                    tagImg.enabled = true;
                    break;
                case 3:
                    tagText.text = Localization.GetTextByKey("zhong_ji");
                    tagImg.enabled = true;
                    break;
            }
            itemNumText.text = showInfo.itemNum.ToString();
            // The count is passed along so the entity's itemCount matches the shown number, and
            // the quality background uses it too.
            RewardEntity item = PackageManager.Instance.GetRewardById(showInfo.itemId, showInfo.itemNum);
            iconImg.sprite = SpriteManager.GetSprite(item.itemIcon, SpriteModule.ObjectIcon);
            qualityImg.sprite = UIMappings.QualityToPropCellBg(item.quality, item.itemId, item.itemCount);
            string nameColor = showInfo.nameColor;
            if (string.IsNullOrEmpty(nameColor))
            {
                // Falls back to white so the rich-text tag always has a colour, e.g. an empty
                // value gives <color=#ffffff>name</color>.
                nameColor = "#ffffff";
            }
            nameText.text = string.Format("<color={0}>{1}</color>", nameColor, item.itemName);

            switch (showInfo.itemBorder)
            {//1蓝，2紫，3橙
                case 1:
                    frameImg.sprite = SpriteManager.GetSprite("ui_timelimitlottery_lan", SpriteModule.TimeLimitLottery);
                    break;
                case 2:
                    frameImg.sprite = SpriteManager.GetSprite("ui_timelimitlottery_zi", SpriteModule.TimeLimitLottery);
                    break;
                case 3:
                    frameImg.sprite = SpriteManager.GetSprite("ui_timelimitlottery_cheng", SpriteModule.TimeLimitLottery);
                    break;
            }
            // The tooltip is attached to the quality image and keyed by the item id.
            ItemCellTip.Attach(qualityImg, showInfo.itemId);
            // The effect is loaded for the shown count under effectNode.
            EffectUtils.LoadItemEffect(item.itemId, effectNode, showInfo.itemNum, false);
        }
    }
}
