/*
 * Create-role screen: it asks LoginManager for a random nickname when it opens and whenever the
 * random button is pressed. The suggestion comes back through the "OnRandomNickName" event and
 * fills the input field. The create button sends the typed nickname and the player's preferred
 * language to RequestEnterGame for the selected zone. lastRandName carries the previous suggestion
 * into each new request.
 */
using net.telderix.common;
using net.telderix.common.exception;
using net.telderix.common.util;
using System;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;


namespace Telderix.UI
{
	public class LoginCreateRoleWindow : FullScreenWindow
	{

		private InputField nickNameInputField;
		/// <summary>
		/// Starts empty, so the first request has no previous name; after that, each received
		/// suggestion is stored here.
		/// </summary>
		private string lastRandName = string.Empty;

		protected override void InitUI()
		{
			var createRoleButton = tran.GetChildComponent<Button>("Content/CreateRoleButton");
			createRoleButton.AppendClick(OnClickedCreateRoleButton);

			nickNameInputField = tran.GetChildComponent<InputField>("Content/NickNameInputField");

			var randomNameButton = tran.GetChildComponent<Button>("Content/RandomNameButton");
			randomNameButton.AppendClick(OnClickedRandomNameButton);


			// Invoke calls the method by its string name 0.1 s later, so renaming LoadEffect
			// without changing this string would silently stop the effect from loading.
			Invoke("LoadEffect", 0.1f);
		}
		protected override void OnOpened()
		{
			//请求服务器
			GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.RequestRandomNickName(GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId, this.lastRandName);
			GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportDisplayCreateRolePanel();
		}

		protected override void OnClosed()
		{

		}

		protected override UIWindow SetInnerContent(System.Object data)
		{
			return this;
		}

		public override void RefreshContent()
		{

		}

		public override void ClearContent()
		{
		}


		protected override void RegisterEvent()
		{
			// Must stay paired with UnregisterEvent, or the global event manager would keep
			// calling this handler after the window closes.
			CaltariaUnityEventManager.AddListener<string>("OnRandomNickName", this.OnReceivedRandomNickName);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener<string>("OnRandomNickName", this.OnReceivedRandomNickName);
		}

		private void OnReceivedRandomNickName(string data)
		{
			this.lastRandName = data;
			// Replaces whatever the player had already typed.
			nickNameInputField.text = data;
		}

		private void OnClickedCreateRoleButton()
		{

			string nickName = this.nickNameInputField.text;
			// Rejects null, empty and whitespace-only names: "   " trims to empty and shows the
			// toast. A name that passes is sent untrimmed.
			if (string.IsNullOrEmpty(nickName) || string.IsNullOrEmpty(nickName.Trim()))
			{
				CaltariaWinManager.Show<Toast>( Localization.GetTextByKey("ni_cheng_bu_neng_wei_kong"));
				return;
			}
			var lang = CaltariaLangUtil.GetPlayerPreferenceLang();
			GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.RequestEnterGame(GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId, nickName, lang);
		}

		private void OnClickedRandomNameButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.RequestRandomNickName(GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId, this.lastRandName);
		}

		private void LoadEffect()
		{
			string path = "effect_ui_idjiemian";
			GameObject gameObject = GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.GetEffect(path);
			gameObject.transform.parent = base.transform;
			gameObject.transform.localScale = Vector3.one * 100f;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localEulerAngles = Vector3.zero;
			gameObject.name = path;
			UIDepth uiDepth = gameObject.gameObject.AddComponent<UIDepth>();
			Canvas componentInParent = base.GetComponentInParent<Canvas>();
			// One above the parent canvas's sorting order, so the effect draws over this window.
			uiDepth.order = componentInParent.sortingOrder + 1;
			uiDepth.renderQueue = 5000;
			uiDepth.SetDepth();
			// Puts the effect and all its children on the UI layer so they render with the rest of
			// the interface.
			LayerExtension.SetLayerInChildren(gameObject, "UI");
		}

	}
}
