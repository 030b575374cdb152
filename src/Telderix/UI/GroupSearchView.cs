/*
 * Group search panel. The search button sends the name typed in the input field to
 * ArmyGroupManager.ArmyGroupQueryArmyGroup. The OnGetSearchGroupResult listener, registered in
 * Awake and removed in OnDestroy, clears the vertical list and adds the manager's search group
 * list. Unlike GroupJoinView's handler, this one has no active check, so results also update the
 * list while the panel is hidden.
 */
using System.Collections.Generic;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{
    // 军团搜索
	public class GroupSearchView : MonoBehaviour
	{
		private Transform tran;
		private UIListVertical layoutVList;
		
		// 搜索
		private InputField groupNameInputField;
		private Button searchBtnButton;
		
		private void Awake()
		{
			tran = transform;
			layoutVList = tran.GetChildComponent<UIListVertical>("Layout");
			groupNameInputField = tran.GetChildComponent < InputField >("NameInput/GroupName");
			searchBtnButton = tran.GetChildComponent < Button >("SearchBtn");
			searchBtnButton.AppendClick(SearchArmyGroup);
			CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnGetSearchGroupResult,OnGetSearchGroupResult);
		    SetLocalization();
		}

        private void SetLocalization()
	    {
	        Text text1 = tran.GetChildComponent<Text>("GroupName");
	        text1.SetLocalizationEx(key:"armyGroup_groupName");
	        Text text2 = tran.GetChildComponent<Text>("Layout/Titles/GroupCount/Value");
	        text2.SetLocalizationEx(key:"armyGroup_groupMemberCount");
            Text text3 = tran.GetChildComponent<Text>("Layout/Titles/GroupName/Value");
	        text3.SetLocalizationEx(key:"armyGroup_groupName");
            Text text4 = tran.GetChildComponent<Text>("Layout/Titles/Id/Value");
	        text4.SetLocalizationEx(key:"armyGroup_groupID");
            Text text5 = tran.GetChildComponent<Text>("Layout/Titles/Leader/Value");
	        text5.SetLocalizationEx(key:"armyGroup_leader");
            Text text6 = tran.GetChildComponent<Text>("Layout/Titles/Operantion/Value");
	        text6.SetLocalizationEx(key:"armyGroup_operation");
            // Localizes the input's placeholder, so groupNameInputField must already be found when
            // SetLocalization runs at the end of Awake.
            Text text7 = groupNameInputField.placeholder.GetComponent<Text>();
	        text7.SetLocalizationEx(key:"armyGroup_searchGroupTip");
	    }

		void OnDestroy()
		{
			CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnGetSearchGroupResult,OnGetSearchGroupResult);
		}
		#region 更新相关接口

		// 搜索
		private void SearchArmyGroup()
		{
			// The typed text is sent as is, including an empty string; no trimming or length check
			// happens here.
			var tempGroupName = groupNameInputField.text;
			ArmyGroupManager.Instance.ArmyGroupQueryArmyGroup(tempGroupName);
		}
		
		// 搜索到的军团列表数据
		private void OnGetSearchGroupResult()
		{
			// Reads the same GetSearchGroupList that GroupJoinView reads for its own list.
			List<GroupSearchEntity> testData = ArmyGroupManager.Instance.GetSearchGroupList();
			layoutVList.AddAfterClearAllCells(testData);
		}
		#endregion
	}
}
