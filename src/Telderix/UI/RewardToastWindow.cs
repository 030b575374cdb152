/*
 * Toast that announces one currency gain with its icon, a formatted count and a description.
 * Tapping the blurred background closes it and then invokes the public onClose action.
 */
using System;
using Telderix.Common;

using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RewardToastWindow : Dialog
    {
        public class Data
        {
            public string description;
            public int count;
            public CurrencyType currencyType;
        }

        /// <summary>
        /// Public, but ClearContent sets it to null and SetInnerContent calls ClearContent, so
        /// assign it after the content is set or it is lost.
        /// </summary>
        public Action onClose;
        Text countText;
        Image currencyIconImage;
        Text descriptionText;

        protected override void InitUI()
        {
            ButtonSimple bgBtn = tran.GetChildComponent<ButtonSimple>("BlurEffect");
            bgBtn.AppendClick(OnClickedBgAnyClickButton);

            countText = tran.GetChildComponent<Text>("Content/CountUI/Count");
            currencyIconImage = tran.GetChildComponent<Image>("Content/CountUI/CurrencyIcon");
            descriptionText = tran.GetChildComponent<Text>("Content/Description");

            ClearContent();
        }

        void OnClickedBgAnyClickButton()
        {
            Close();
            if (onClose != null)
            {
                onClose();
            }
        }

        public override void ClearContent()
        {
            // The empty state formats the count as 0 and hides the icon.
            countText.text = Localization.GetTextFormatEx("huo_de", 0);
            descriptionText.text = string.Empty;
            currencyIconImage.gameObject.SetActive(false);
            onClose = null;
        }

        public override void RefreshContent()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            ClearContent();
            // With null data the toast stays in that empty state.
            if (data != null)
            {
                Data mData = (Data)data;
                currencyIconImage.gameObject.SetActive(true);
                // The small money icon is chosen by currency type; the icon object is turned back
                // on first because ClearContent hid it.
                currencyIconImage.sprite = UIMappings.GetMoneySmallIcon(mData.currencyType);
                descriptionText.text = mData.description;
                countText.text = Localization.GetTextFormatEx("huo_de", mData.count);
            }
            return this;
        }

        protected override void OnClosed()
        {
        }


        protected override void OnOpened()
        {
        }
    }

}
