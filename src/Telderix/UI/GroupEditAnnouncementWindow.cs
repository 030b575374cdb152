/*
 * Dialog for editing a group announcement. SetInnerContent takes a Data struct with the group id
 * and current text, and the OK button sends that id and the edited text to ArmyGroupManager. The
 * next OnUpdatedGroupInfo event copies the cached announcement back into the field and closes the
 * window.
 */
using Telderix.Common;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{
    /// <summary>
    /// 编辑军团公告;
    /// </summary>
	public class GroupEditAnnouncementWindow : Dialog
	{
		/// <summary>
		/// Payload for SetInnerContent; a boxed value of any other type fails the cast there.
		/// </summary>
		public struct Data
		{
		    public int groupId;
			public string announcement;
		}

        private InputField announcementInputField;
		private Button okBtnButton;
		/// <summary>
		/// Copied from the payload so the OK button can send it; stays 0 if no payload was given.
		/// </summary>
		private int groupId;
		
		protected override void InitUI()
		{
			announcementInputField = tran.GetChildComponent<InputField>("Content/AnnouncementInput/Announcement");
			okBtnButton = tran.GetChildComponent<Button>("Content/OkBtn");

		    tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
            okBtnButton.AppendClick(OnClickedEditButton);
		    SetLocalization();
		}

        private void SetLocalization()
	    {
	        announcementInputField.SetLocalizationEx(key:"armyGroup_groupNameTip");
            Text text1 = okBtnButton.GetChildComponent<Text>("Text");
	        text1.SetLocalizationEx(key: "armyGroup_ok");
            Text text2 = tran.GetChildComponent<Text>("Content/Warning");
	        text2.SetLocalizationEx(key: "armyGroup_editWarning");
	    }

		protected override void OnOpened()
		{ }
        
		protected override void OnClosed()
		{ }
        
		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnUpdatedGroupInfo, OnUpdatedGroupInfo);
		}
		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnUpdatedGroupInfo, OnUpdatedGroupInfo);
		}
        
		protected override UIWindow SetInnerContent(object data)
		{
			if (data != null)
			{
				var tempData = (GroupEditAnnouncementWindow.Data)data;
			    this.groupId = tempData.groupId;
				this.announcementInputField.text = tempData.announcement;
			}
			else if (BLDebug.isLogErrorEnabled)
				BLDebug.LogError("数据对象为空");
			return this;
		}
        
		public override void RefreshContent()
		{ }
        
		public override void ClearContent()
		{ }
		
		/// <summary>
		/// Any group info update arriving while events are registered closes the window, not only
		/// the update caused by this edit.
		/// </summary>
		private void OnUpdatedGroupInfo()
		{
			this.announcementInputField.text = ArmyGroupManager.Instance.GroupDataCache.announcement;
			Close();
		}
		
		private void OnClickedEditButton()
		{
			// Sends whatever text is in the field, including an empty string.
			ArmyGroupManager.Instance.ArmyGroupEditArmyGroupNotice(groupId, announcementInputField.text);
		}
	}
}
