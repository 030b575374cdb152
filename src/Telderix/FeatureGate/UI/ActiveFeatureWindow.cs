/*
 * Modal card announcing one newly unlocked feature. SetInnerContent fills the icon, name and
 * description from the config it is given, and a tap on the background closes the card once a
 * short delay has passed. Closing hands control back to FeatureGateManager to animate the queue
 * head.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.UI;
using net.telderix.common;

namespace Telderix.FeatureGate.UI
{
	public class ActiveFeatureWindow : Telderix.UI.SystemWindow
	{
		const float closableDuration = 0.4f;
		Image iconImage;
		Text tipText;
		Text whatText;
		/// <summary>
		/// Decremented every frame and reset to closableDuration on open, so background taps within
		/// the first 0.4 s are ignored.
		/// </summary>
		float closableCountDown = 1;

		protected override void InitUI()
		{
			iconImage = this.tran.GetChildComponent<Image> ("ActiveIcon/Icon");
			tipText = this.tran.GetChildComponent<Text> ("Content/Tip");
			whatText = this.tran.GetChildComponent<Text> ("WhatText");
			var bgButton = this.tran.GetChildComponent<Telderix.UI.ButtonSimple> ("BlurEffect");
			bgButton.AppendClick (OnClickedBgButton);
		}

		void OnClickedBgButton()
		{
			if (this.closableCountDown < 0) {
				Close ();
			}
		}

		protected override void OnOpened ()
		{
			this.closableCountDown = closableDuration;
			this.ClearContent ();
		}

		/// <summary>
		/// Resumes the unlock chain: the manager now plays the panel animation for the same queue
		/// head.
		/// </summary>
		protected override void OnClosed ()
		{
			FeatureGateManager.Instance.NotifyPlayGateUnlockAnimation ();
		}

		void Update()
		{
			this.closableCountDown -= Time.deltaTime;
		}

		protected override UIWindow SetInnerContent (object data)
		{
			if (data != null) {
				TguideinfoFunctionopen4Proto item = (TguideinfoFunctionopen4Proto)data;
				this.iconImage.gameObject.SetActive (true);
				// Looks in the main-window sprite module first, then falls back to the common
				// module.
				Sprite sp = SpriteManager.GetSprite (item.iconName, SpriteModule.MainWinUI);
				if (sp == null) {
					sp = SpriteManager.GetSprite (item.iconName, SpriteModule.Common);
				}
				this.iconImage.sprite = sp;
				this.whatText.text = item.guideName;
				this.tipText.text = item.functionDescription;
			}
			return this;
		}

		public override void RefreshContent ()
		{
		}

		public override void ClearContent ()
		{
			this.iconImage.gameObject.SetActive (false);
			this.tipText.text = string.Empty;
			this.whatText.text = string.Empty;
		}
	}
}
