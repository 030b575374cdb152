/*
 * Shows one discounted gift-bag offer from server config and sends a purchase back through a
 * callback supplied by the caller. SetContent is the entry point: it binds child widgets on first
 * use, then fills in name, icon, count, price, discount and purchase-limit text, and builds a
 * Goods record from the config. Clicking the cell opens a StoreCheckDialog for that Goods.
 * Confirming there closes the dialog and passes the config id to the callback. The SellOut setter
 * greys the whole cell and turns off the buy button once the limit is reached.
 */
using net.telderix.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ActivityTeHuiLiBaoCell : UICell
	{
		/// <summary>
		/// Config id of the offer, handed to the callback when a purchase is confirmed.
		/// </summary>
		private int slotId;

		private Action<int> callback;

		private GameObject discountObj;

		private Text discountText;

		private Text titleText;

		private Text priceText;

		private Text limitText;

		private Image moneyIconImg;

		private Image propIconImg;

		private Image propBgImg;

		private Text propNumText;

		private ButtonSimple buyBtn;

		private Image saleOutImg;

		private Transform effectNode;

		/// <summary>
		/// Rebuilt on every SetContent call; the confirm dialog shows this record, including its
		/// sellOut flag.
		/// </summary>
		private Goods selfGoods;

		private bool isInited;

		private StoreCheckDialog checkDialog;

		public ActivityTeHuiLiBaoCell()
		{
		}

		/// <summary>
		/// Child lookups and the click listener run only once. The isInited guard stops repeated
		/// SetContent calls on a reused cell from stacking extra click handlers.
		/// </summary>
		private void InitElement()
		{
			if (!this.isInited)
			{
				this.discountObj = base.transform.Find("Discount").gameObject;
				this.discountText = MonoExt.GetChildComponent<Text>(base.transform, "Discount/Text");
				this.titleText = MonoExt.GetChildComponent<Text>(base.transform, "Name/0");
				this.priceText = MonoExt.GetChildComponent<Text>(base.transform, "Price/Text");
				this.moneyIconImg = MonoExt.GetChildComponent<Image>(base.transform, "Price/Icon");
				this.limitText = MonoExt.GetChildComponent<Text>(base.transform, "Limit");
				this.propIconImg = MonoExt.GetChildComponent<Image>(base.transform, "Icon/Icon");
				this.propBgImg = MonoExt.GetChildComponent<Image>(base.transform, "Icon/Quality");
				this.propNumText = MonoExt.GetChildComponent<Text>(base.transform, "Count");
				this.saleOutImg = MonoExt.GetChildComponent<Image>(base.transform, "BoughtIcon");
				this.effectNode = base.transform.Find("EffectNode");
				this.buyBtn = base.gameObject.GetComponent<ButtonSimple>();
				MonoExt.AppendClick(this.buyBtn, new UnityAction(this.OnClickBuyBtn));
				this.isInited = true;
			}
		}

		private void OnClickBuyBtn()
		{
			StoreCheckDialog.Data data = new StoreCheckDialog.Data()
			{
				goods = this.selfGoods,
				onBuy = new UnityAction(this.OnConfirmBuy)
			};
			// The dialog reference is kept so that OnConfirmBuy can close it before running the
			// callback.
			this.checkDialog = CaltariaWinManager.Show<StoreCheckDialog>(data);
		}

		private void OnConfirmBuy()
		{
			if (this.checkDialog != null)
			{
				this.checkDialog.Close();
			}
			if (this.callback != null)
			{
				this.callback(this.slotId);
			}
		}

		public override void SetContent(params object[] args)
		{
			this.InitElement();
			ActivityTeHuiLiBaoCell.Data data = (ActivityTeHuiLiBaoCell.Data)args[0];
			this.slotId = data.config.id;
			this.callback = data.buyAction;
			// discounts arrives as a string and is parsed here; a value of zero or less hides the
			// discount badge.
			if (int.Parse(data.config.discounts) <= 0)
			{
				this.discountObj.SetActive(false);
			}
			else
			{
				this.discountObj.SetActive(true);
				this.discountText.text = Localization.GetTextFormatEx("te_hui_zhe_kou", new object[] { data.config.discounts });
			}
			RewardEntity rewardById = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(data.config.saleItemId, data.config.saleItemNum);
			this.titleText.text = rewardById.itemName;
			this.propIconImg.sprite = rewardById.Icon;
			this.propBgImg.sprite = rewardById.Quality;
			this.propNumText.text = rewardById.itemCount.ToString();
			CurrencyType saleCurrencyId = (CurrencyType)data.config.saleCurrencyId;
			this.moneyIconImg.sprite = UIMappings.GetMoneySmallIcon(saleCurrencyId);
			this.selfGoods = new Goods()
			{
				id = data.config.id,
				itemId = data.config.saleItemId,
				count = data.config.saleItemNum,
				currencyType = saleCurrencyId,
				price = data.config.saleCurrencyNum,
				sellOut = false
			};
			// With a positive originalPrice, the sale price and the original price go into one
			// localized string; otherwise only the sale price is shown.
			if (int.Parse(data.config.originalPrice) <= 0)
			{
				this.priceText.text = data.config.saleCurrencyNum.ToString();
			}
			else
			{
				this.priceText.text = Localization.GetTextFormatEx("te_hui_yuan_jia", new object[] { data.config.saleCurrencyNum, data.config.originalPrice });
			}
			if (data.config.limitNum <= 0)
			{
				this.limitText.text = string.Empty;
			}
			else
			{
				// Shows remaining purchases against the limit: a limit of 3 with 1 bought passes 2
				// and 3 to the format.
				this.limitText.text = Localization.GetTextFormatEx("te_hui_xian_gou", new object[] { data.config.limitNum - data.buyTimes, data.config.limitNum });
			}
			// A limit of zero or less means unlimited, so the offer is never sold out. Otherwise
			// it is sold out once buyTimes reaches limitNum, for example 3 of 3.
			if (data.config.limitNum <= 0 || data.buyTimes < data.config.limitNum)
			{
				this.SellOut = false;
				this.selfGoods.sellOut = false;
			}
			else
			{
				this.SellOut = true;
				this.selfGoods.sellOut = true;
			}
			EffectUtils.LoadItemEffect(rewardById.itemId, this.effectNode, rewardById.itemCount, false);
		}

		public bool SellOut
		{
			set
			{
				Graphic[] componentsInChildren = base.GetComponentsInChildren<Graphic>();
				for (int i = 0; i < componentsInChildren.Length; i++)
				{
					// Every Graphic under the cell, including the sold-out stamp, gets the grey
					// material, or null to go back to the default.
					componentsInChildren[i].material = (value ? UIMappings.GreyMaterial : null);
				}
				this.buyBtn.enabled = !value;
				this.saleOutImg.gameObject.SetActive(value);
				// Resetting the stamp after the loop keeps it in color while everything else is
				// greyed.
				this.saleOutImg.material = null;
			}
		}

		public class Data
		{
			public TdiscountsgiftbagTdiscountsgiftbag4Proto config;

			public int buyTimes;

			public Action<int> buyAction;

			public Data()
			{
			}
		}
	}
}
