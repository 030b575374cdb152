/*
 * Lets the player browse army groups available for merging, pick one, and send or withdraw a merge
 * application for it. Opening the window or pressing search asks ArmyGroupManager for the list,
 * and the manager's OnRetrievedChoicalbeMergeGroup event then rebuilds the list from
 * ChoicableMergeGroupCache. The selected group id drives the apply button's label and each cell's
 * selected look, and the manager decides whether a press applies or withdraws.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using Telderix.Common;

namespace Telderix.UI{
public class GroupFindMergableGroupWindow : Dialog{
	
	private InputField groupSearchInputField;
	private	Text applicationText;
	
	private UIListBase layoutUIList;
	
	/// <summary>
	/// SetLocalization must run last because it uses groupSearchInputField and applicationText,
	/// which are assigned above.
	/// </summary>
	protected override void InitUI ()
	{
		layoutUIList = tran.GetChildComponent<UIListBase>("Content/Layout");
		
		var button = tran.GetChildComponent<Button> ("Content/OperationMenu/ApplyMergeBtn");
		button.AppendClick (OnClickedApplyMergeButton);
		applicationText = tran.GetChildComponent<Text> ("Content/OperationMenu/ApplyMergeBtn/Text");
		
		button = tran.GetChildComponent<Button> ("Content/OperationMenu/SearchBtn");
		button.AppendClick (OnClickedSearchButton);

		groupSearchInputField = tran.GetChildComponent<InputField> ("Content/OperationMenu/SearchInput/GroupSearch");
		
		button = tran.GetChildComponent<Button> ("Header/CloseBtn");
		button.AppendClick (Close);	
		
		// The search input object also carries a ButtonSimple, so tapping the field clears it and
		// removes the hint text placed there by OnOpened.
		var clickBtn = tran.GetChildComponent<ButtonSimple>("Content/OperationMenu/SearchInput/GroupSearch");
		clickBtn.AppendClick(OnClickedGroupSearchButton);
		
		SetLocalization();
	}
	
	void SetLocalization()
	{
		tran.GetChildComponent<Text>("Content/Layout/Titles/Applied/Value").SetLocalizationEx("armyGroup_apply");
		tran.GetChildComponent<Text>("Content/Layout/Titles/GroupId/Value").SetLocalizationEx("armyGroup_groupID");
		tran.GetChildComponent<Text>("Content/Layout/Titles/GroupLevel/Value").SetLocalizationEx("armyGroup_level");
		tran.GetChildComponent<Text>("Content/Layout/Titles/GroupName/Value").SetLocalizationEx("armyGroup_groupName");
		tran.GetChildComponent<Text>("Content/Layout/Titles/Leader/Value").SetLocalizationEx("armyGroup_leader");
		tran.GetChildComponent<Text>("Content/Layout/Titles/MemCount/Value").SetLocalizationEx("armyGroup_groupMemberCount");
		
		groupSearchInputField.SetLocalizationEx("armyGroup_groupNameTip");
		
		applicationText.SetLocalizationEx("armyGroup_applyMergeGroup");
	}
	
	void OnClickedGroupSearchButton()
	{
		groupSearchInputField.text = string.Empty;
	}
	

	/// <summary>
	/// The empty filter requests the full list, and the results arrive later through the retrieved
	/// event. The field is filled with the hint text, which OnClickedSearchButton treats as no
	/// filter.
	/// </summary>
	protected override void OnOpened ()
	{
		GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupGetArmyGroupListForMerge(string.Empty);

		groupSearchInputField.text = Localization.GetTextByKey("armyGroup_groupNameTip");
	}
	
	protected override void OnClosed ()
	{
	}
	
	int selectedGroupId = 0;
	public int SelectedGroupId
	{
		get
		{
			return selectedGroupId;
		}
		// Assigning the same id does nothing, so the label and cells refresh only when the
		// selection actually changes.
		set{
			if(selectedGroupId == value)
				return;
			selectedGroupId = value;
			SetSelectedContent();
		}
	}
	
	protected override void RegisterEvent ()
	{
		CaltariaUnityEventManager.AddListener(
			ArmyGroupEvents.OnRetrievedChoicalbeMergeGroup,
			OnRetrievedChoicalbeMergeGroup);
	}
	
	protected override void UnregisterEvent ()
	{
		CaltariaUnityEventManager.RemoveListener(
			ArmyGroupEvents.OnRetrievedChoicalbeMergeGroup,
			OnRetrievedChoicalbeMergeGroup);
	}
	
	
	/// <summary>
	/// The list is rebuilt from the cache on every call. When nothing is selected and the cache has
	/// entries, the first group is selected through the property, which triggers
	/// SetSelectedContent.
	/// </summary>
	protected override UIWindow SetInnerContent (object data)
	{
		var cache = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ChoicableMergeGroupCache;
		layoutUIList.AddAfterClearAllCells(cache);
		
		if(SelectedGroupId == 0)
		{
			if(cache.Count > 0)
				SelectedGroupId = cache[0].armyGroupId;
		}
		
		return this;
	}
	
	public override void RefreshContent ()
	{
	}

	public override void ClearContent ()
	{
	}

	void SetSelectedContent()
	{
		applicationText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.IsAppliedMergeGroup(SelectedGroupId) ?
			Localization.GetTextByKey("armyGroup_cancelMergeGroup") :
			Localization.GetTextByKey("armyGroup_applyMergeGroup");
		
		layoutUIList.Foreach<GroupChoiceMergeCell>(
			delegate(GroupChoiceMergeCell c) {
				c.SetSelectedState();
			});
	}
	
	/// <summary>
	/// SetSelectedContent is called explicitly because the setter skips the refresh when the
	/// selection is unchanged, and the new cells still need their state set.
	/// </summary>
	void OnRetrievedChoicalbeMergeGroup()
	{
		SetContent(null);
		SetSelectedContent();
	}
	
	
	void OnClickedApplyMergeButton()
	{
		if( SelectedGroupId <= 0)
		{
			Toast.ShowTip( Localization.GetTextByKey("armyGroup_noSelectMergeGroup"));
			return;
		}
		
		if(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.IsAppliedMergeGroup(selectedGroupId) )
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupWithdrawMergeApplication(selectedGroupId);
		}
		else
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupApplyMerge(selectedGroupId);
		}
	}
	
	void OnClickedSearchButton()
	{
		string filter = groupSearchInputField.text;
		// A search left on the hint still holds the hint text, so that text is mapped back to an
		// empty filter.
		if(filter == Localization.GetTextByKey("armyGroup_groupNameTip"))
			filter = string.Empty;
		// 先取消选中项
		if(filter != string.Empty)
		{
			 // Writing the backing field skips the setter's refresh. SetInnerContent then selects
			 // the first group of the filtered results, while an empty search keeps the current
			 // selection.
			 selectedGroupId = 0;
		}
		GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupGetArmyGroupListForMerge(filter);
	}
}
}
