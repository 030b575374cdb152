/*
 * A modal dialog that shows a mecha's story text and a large picture passed in a Data object.
 * InitUI finds the text and image and wires the header close button. SetInnerContent copies both
 * fields onto them.
 */
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace Telderix.UI
{
    public class MechaStoryDialog : Dialog
    {
        public class Data
        {
            public string content;
            public Sprite bigIcon;
        }
        public Text introContentText;
        public Image iconImage;
        public MechaStoryDialog() : base()
        {
        }

        protected override void InitUI()
        {
            this.introContentText = tran.GetChildComponent<Text>("Modal/Panel/ScrollContent/Mask/Root/IntroContentText");
            this.iconImage = tran.GetChildComponent<Image>("Modal/TheImagePanel/BackgroundImage/Icon");
            // The close button calls Close directly, with no delay or check.
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(this.Close);
        }
        protected override UIWindow SetInnerContent(object data)
        {
            Data curData = data as Data;
            // The as cast gives null both for null data and for any other type. The method then
            // returns without touching the UI, so text and sprite from the previous use stay
            // visible.
            if (curData == null)
            {
                return this;
            }
            this.introContentText.text = curData.content;
            this.iconImage.sprite = curData.bigIcon;
            return this;
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }
    }
}
