/*
 * Join-group list panel. Every time it is enabled it requests the group list from
 * ArmyGroupManager. The OnGetGroupList listener, registered in Awake and removed in OnDestroy,
 * clears the recycle list and fills it with the manager's search group list.
 */
using System.Collections.Generic;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;

namespace Telderix.UI
{
    // 加入军团界面
	public class GroupJoinView : MonoBehaviour
	{
		private Transform tran;
		private UIRecycleList searchItemList; // 查找到列表;
		
		private void Awake()
		{
			tran = transform;
			// The "Layout" child must carry a UIRecycleList, because the list handler uses it on
			// every event.
			searchItemList = tran.GetChildComponent<UIRecycleList>("Layout");
			CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnGetGroupList, OnGetGroupList);
		    SetLocalization();
		}
		
		private void SetLocalization()
		{
		    Text text1 = tran.GetChildComponent<Text>("Layout/Titles/GroupCount/Value");
		    text1.SetLocalizationEx(key:"armyGroup_groupMemberCount");
            Text text2 = tran.GetChildComponent<Text>("Layout/Titles/GroupName/Value");
		    text2.SetLocalizationEx(key:"armyGroup_groupName");
            Text text3 = tran.GetChildComponent<Text>("Layout/Titles/Leader/Value");
		    text3.SetLocalizationEx(key:"armyGroup_leader");
            Text text4 = tran.GetChildComponent<Text>("Layout/Titles/Operantion/Value");
		    text4.SetLocalizationEx(key:"armyGroup_operation");
		}
		
		void OnDestroy()
		{
			CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnGetGroupList,OnGetGroupList);
		}
		#region 更新相关接口
		
		/// <summary>
		/// Runs on every activation, so a list that arrived while the panel was hidden is requested
		/// again rather than shown from the skipped event.
		/// </summary>
		void OnEnable()
		{
			ArmyGroupManager.Instance.ArmyGroupGetArmyGroupList();
		}
		
		// 军团列表消息
		private void OnGetGroupList()
		{
			// 隐藏时数据更新了, 显示时候不刷新了
			if(!gameObject.activeInHierarchy) return;
            // UI显示
			List<GroupSearchEntity> testData = ArmyGroupManager.Instance.GetSearchGroupList();
			searchItemList.Clear();
			searchItemList.SetContent(testData);
		}
		#endregion
	}
}
