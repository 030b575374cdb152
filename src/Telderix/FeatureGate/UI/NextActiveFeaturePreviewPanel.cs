/*
 * Shows the next feature due to unlock, using the config returned by FeatureGateManager. When
 * there is none, the panel hides itself. Enabling, every onFeatureActivated event, RefreshContent
 * and ClearContent all re-query through SetContent, which ignores its argument. The event listener
 * is added in OnEnable and removed in OnDisable, so only an enabled panel refreshes.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
using Toast = Telderix.UI.Toast;
namespace Telderix.FeatureGate.UI
{
	/// <summary>
	/// 显示下一个将会开放的功能的预览面板，点击按钮会响应提示（开放条件，如：需要将领等级30级）
	/// </summary>
	public class NextActiveFeaturePreviewPanel : Telderix.UI.UIPanel
	{
		TguideinfoFunctionopen4Proto config;

		Image iconImage;
		Text playerLvConditionText;
		Text whatUnlockText;

		/// <summary>
		/// Expects a Button on this object and the child paths Icon, Bg2/PlayerLvConditionText and
		/// Bg1/WhatUnlockText. SetContent writes into these, so InitUI must run before the panel is
		/// first enabled.
		/// </summary>
		public override void InitUI()
		{
			iconImage = tran.GetChildComponent<Image>("Icon");
			var btn = tran.GetComponent<Button>();
			
			btn.AppendClick(OnClickedMySelf);

			playerLvConditionText = tran.GetChildComponent<Text>("Bg2/PlayerLvConditionText");
			whatUnlockText = tran.GetChildComponent<Text>("Bg1/WhatUnlockText");
		}
		/// <summary>
		/// Reads the config cached by the last SetContent.
		/// </summary>
		void OnClickedMySelf()
		{
			Toast.ShowTip(config.GetConditionString());
		}

		private void OnEnable()
		{
			SetContent(null);
			FeatureGateManager.onFeatureActivated.AddListener(OnFeatureActivated);
		}

		private void OnDisable()
		{
			FeatureGateManager.onFeatureActivated.RemoveListener(OnFeatureActivated);
		}

		private void OnFeatureActivated(int obj)
		{
			SetContent(null);
		}

		public override void SetContent(object data)
		{
			config = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetPreviewNextActiveFeature();
			if (config == null)
			{
				Hide();
				return;
			}
			Show();
			
			// Looks in the MainWinUI sprite module first and falls back to Common when the sprite
			// is not there.
			var sp = SpriteManager.GetSprite(config.iconName, SpriteModule.MainWinUI);
			if (sp == null)
			{
				sp=SpriteManager.GetSprite(config.iconName, SpriteModule.Common);
			}

			iconImage.sprite = sp;
			
			whatUnlockText.text = config.guideName;
			// Formats the localized level-condition text with openLevelCondition.
			playerLvConditionText.text = Localization.GetTextFormatEx("ji_152",config.openLevelCondition);
		}

		public override void RefreshContent()
		{
			SetContent(null);
		}

		public override void ClearContent()
		{
			SetContent(null);
		}
	}
}
