/*
 * Shows a purchase confirmation dialog. InitUI caches the price, content, button-label and
 * currency-icon widgets under Modal/Buy and wires the buy and close buttons. SetInnerContent fills
 * those widgets from a Data object and stores its callbacks. The buy button runs OnBought and
 * closes only when CloseAfterBuy was set; the close button runs OnClosed and always closes. The
 * price is tinted to show whether the player's current balance of that currency covers it.
 */
using System;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class BuyDialog : Dialog
	{
		public class Data
		{
			public string Content;

			public string BtnContent;

			public int Amount;

			public CurrencyType CurrencyType;

			public Action OnBought;

			public Action OnClosed;

			/// <summary>
			/// Defaults to true, so callers must clear it explicitly to keep the dialog open after
			/// buying.
			/// </summary>
			public bool CloseAfterBuy = true;
		}

		private Text amountText;

		private Text contentText;

		private Text btnContentText;

		private Image iconImage;

		private Action onBought;

		private Action onClosed;

		private bool isCloseAfterBuy;

		protected override void InitUI()
		{
			Transform transform = tran.FindChild("Modal");
			Transform transform2 = transform.FindChild("Buy");
			amountText = transform2.GetChildComponent<Text>("Btn_buy/Price/Amount");
			contentText = transform2.GetChildComponent<Text>("Content");
			btnContentText = transform2.GetChildComponent<Text>("Btn_buy/BuyText");
			iconImage = transform2.GetChildComponent<Image>("Btn_buy/Price/Icon");
			transform2.GetChildComponent<Button>("Btn_buy").onClick.AddListener(OnBuyButtonClicked);
			tran.GetChildComponent<Button>("Header/CloseBtn").onClick.AddListener(OnCloseButtonClicked);
		}

		private void OnBuyButtonClicked()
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

		private void OnCloseButtonClicked()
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
			Data data2 = (Data)data;
			isCloseAfterBuy = data2.CloseAfterBuy;
			amountText.text = data2.Amount.ToString();
			contentText.text = data2.Content;
			btnContentText.text = data2.BtnContent;
			iconImage.sprite = UIMappings.GetMoneySmallIcon(data2.CurrencyType);
			// Both callbacks are replaced on every fill and may be null, since the click handlers
			// check for null before calling.
			onBought = data2.OnBought;
			onClosed = data2.OnClosed;
			long currencyValue = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(data2.CurrencyType);
			// A balance equal to the amount counts as enough. For example, a balance of 500
			// against a price of 600 gets the not-enough color.
			amountText.color = ((currencyValue >= data2.Amount) ? ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) : ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU));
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
