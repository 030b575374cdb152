/*
 * Dialog that shows a purchase prompt with a text, a button label and an optional price, and
 * reports the outcome through caller callbacks. A Data object passed to SetInnerContent fills the
 * texts and icon and stores the callbacks. The buy button then runs OnBought and closes unless
 * CloseAfterBuy is false. The close button runs OnClosed and always closes.
 */
using Telderix.Common;

using System;

using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RewardHallCubeBuyDialog : Dialog
    {
        /// <summary>
        /// Settings passed as the dialog's data; unless changed, the dialog closes after a buy and
        /// shows the price.
        /// </summary>
        public class Data
        {
            public string Content;
            public string BtnText;

            public int Amount;
            public CurrencyType Type;

            public bool CloseAfterBuy = true;
            public bool ShowPrice = true;

            public System.Action OnBought;
            public System.Action OnClosed;
        }

        Text amountText;
        Text contentText;
        Text btnText;
        Image iconImage;
        GameObject priceObj;

        System.Action onBought;
        System.Action onClosed;
        bool isCloseAfterBuy;

        protected override void InitUI()
        {
            var modalTran = tran.FindChild("Modal");
            var transform = modalTran.FindChild("Buy");
            amountText = transform.GetChildComponent<Text>("Btn_buy/Price/Amount");
            contentText = transform.GetChildComponent<Text>("Content");
            btnText = transform.GetChildComponent<Text>("Btn_buy/BuyText");
            iconImage = transform.GetChildComponent<Image>("Btn_buy/Price/Icon");
            // The icon's parent is the Price node, which also holds the amount text, so hiding it
            // hides the whole price.
            priceObj = iconImage.transform.parent.gameObject;

            transform.GetChildComponent<Button>("Btn_buy").onClick.AddListener(OnBuyButtonClicked);
            tran.GetChildComponent<Button>("Header/CloseBtn").onClick.AddListener(OnCloseButtonClicked);
        }

        void OnBuyButtonClicked()
        {
            if (onBought != null)
            {
                onBought();
            }
            if (isCloseAfterBuy)
            {
                Close();
            }
        }

        void OnCloseButtonClicked()
        {
            if (onClosed != null)
            {
                onClosed();
            }
            Close();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Null data keeps whatever the previous open set, including the callbacks; any other
            // object that is not a Data throws InvalidCastException at the cast.
            if (data != null)
            {
                Data d = (Data)data;
                isCloseAfterBuy = d.CloseAfterBuy;
                amountText.text = d.Amount.ToString();
                contentText.text = d.Content;
                iconImage.sprite = UIMappings.GetMoneySmallIcon(d.Type);
                btnText.text = d.BtnText;
                priceObj.SetActive(d.ShowPrice);
                onBought = d.OnBought;
                onClosed = d.OnClosed;
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {

        }
    }
}
