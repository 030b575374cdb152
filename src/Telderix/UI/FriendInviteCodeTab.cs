/*
 * Shows the player's own invite code with a copy button, a field for entering another player's
 * code, and a list of invite entries, all read from ActivityManager. SetContent redraws everything
 * from the current InviteCodeInfo. While the object is enabled, the "OnInviteCodeInfoNotify" event
 * calls SetContent again.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace Telderix.UI
{
	public class FriendInviteCodeTab : UITab<int>
	{
        Text myInviteCodeText;
		InputField inviteCodeInput;
		UIListVertical verticalList;
        GameObject friendCodeObj;
        GameObject friendCodeBgObj;

		public FriendInviteCodeTab()
		{}

		protected override void InitUI()
		{
            this.myInviteCodeText = this.transform.GetChildComponent<Text>("Text/MyCode");
            this.friendCodeObj = this.transform.Find("FriendCode").gameObject;
            this.friendCodeBgObj = this.transform.Find("FriendCodeBg").gameObject;
			this.inviteCodeInput = this.transform.GetChildComponent<InputField>("FriendCode/FriendCode");
			// The validator returns each typed character unchanged, so the field keeps all input.
			this.inviteCodeInput.onValidateInput = new InputField.OnValidateInput(this.OnInputValidate);
			this.transform.GetChildComponent<Button>("FriendCode/Get").onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickInputInviteCodeBtn));
			this.transform.GetChildComponent<Button>("Copy").onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickCopyBtn));
			this.verticalList = this.transform.GetChildComponent<UIListVertical>("UIGrid");
		}

		void OnEnable()
		{
			CaltariaUnityEventManager.AddListener("OnInviteCodeInfoNotify", OnInviteCodeInfoChanged);
		}
		
		void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener("OnInviteCodeInfoNotify", OnInviteCodeInfoChanged);
		}
		
		public override void SetContent(object obj) 
		{
			InviteCodeInfo inviteCodeInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetInviteCodeInfo();
			// With no info nothing is redrawn, and the view keeps its earlier state.
			if (inviteCodeInfo != null)
			{
				// A positive masterId hides the code field and its background together; zero or
				// less shows both.
				if(inviteCodeInfo.masterId > 0) {
                    this.friendCodeObj.SetActive(false);
                    this.friendCodeBgObj.SetActive(false);
				} else {
                    this.friendCodeObj.SetActive(true);
                    this.friendCodeBgObj.SetActive(true);
				}

				this.myInviteCodeText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetMyInviteCode();
				
				// The list is cleared before the new entries are added, so repeated notifications
				// do not stack entries.
				this.verticalList.Clear();
                List<FriendInviteCodeCell.Data> dataList = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetInviteCodeData();
				this.verticalList.AddRange(dataList.ToArray());
			}
		}

		private void OnClickCopyBtn()
		{
			string inviteCode = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetMyInviteCode();
			// Only a non-empty code is copied; a null or empty code leaves the clipboard as it
			// was.
			if(!string.IsNullOrEmpty(inviteCode)) {
				UnityNativeProxy.SetTextToClipboard(inviteCode);
			}
		}

		private void OnClickInputInviteCodeBtn()
		{
            // An empty field sends nothing, and the text is passed on without trimming.
            if (!string.IsNullOrEmpty(inviteCodeInput.text))
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityInputInviteCode(inviteCodeInput.text);
            }
		}

		private char OnInputValidate(string text, int charIndex, char addedChar)
		{
			return addedChar;
		}

		private void OnInviteCodeInfoChanged()
		{
			// SetContent ignores its argument, so null is enough here.
			this.SetContent(null);
		}
	}
}
