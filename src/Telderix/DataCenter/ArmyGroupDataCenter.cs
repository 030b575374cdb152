/*
 * Holds army-group state for the UI: the group detail, the member and merge lists, and search
 * results, which other code stores and reads through plain setters and getters. It also keeps the
 * details of the latest server notifications. Each notification handler copies the fields it needs
 * into private members, then re-sends a matching ArmyGroupEvents event only when CheckListener
 * reports a listener, so stored values are updated even when no view is open. Views read those
 * values afterwards through the out-parameter getters, which return whatever the most recent
 * notification of that kind left behind. The three bool flags are never touched by notifications
 * and change only through their setters.
 */
using System.Collections.Generic;
using net.telderix.data;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.emailsys;
using net.telderix.gecaoshoulie.mgameproto.lucifer;
using net.telderix.mog.rpc.protobuf;
using net.telderix.common.util;
using Telderix.Common;
using net.telderix.gecaoshoulie.logic.preparation;
using net.telderix.gecaoshoulie.mgameproto.friend;
using net.telderix.gecaoshoulie.mgameproto.test;
using net.telderix.gecaoshoulie.mgameproto.plunder;
using Telderix.UI;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.armygrouppvp;

namespace Telderix.DataCenter {
	public class ArmyGroupDataCenter : CaltariaDataCenterEnable {
		public ArmyGroupDataCenter(){}
		
		/// <summary>
		/// Starts as an empty entity rather than null, and a disband notification replaces it with
		/// a new empty one. GetGroupEntity therefore returns null only if SetGroupEntity was given
		/// null.
		/// </summary>
		GroupDetailEntity groupDetailEntity = new GroupDetailEntity();
		/// <summary>
		/// These lists start empty. Their setters store the caller's reference without copying, so
		/// changes made through either side are seen by both.
		/// </summary>
		List<ArmyGroupMemberItemModel> memberList = new List<ArmyGroupMemberItemModel>();
		List<ArmyGroupItemModel> applyMergeList = new List<ArmyGroupItemModel>();
		List<int>                appliedMergeGroupList = new List<int>();
		List<ArmyGroupItemModel> optionalMergeList = new List<ArmyGroupItemModel>();
		/// <summary>
		/// Set only by the duty-change notification. Before one arrives, GetDutyChangeInfo returns
		/// 0 for both values.
		/// </summary>
		int oldDuty;
		int newDuty;
		/// <summary>
		/// Filled by the join notification and read by GetJoinAcceptGroupInfo. The name stays null
		/// until that notification arrives.
		/// </summary>
		int joinAcceptGroupId;
		string joinAcceptGroupName;
		/// <summary>
		/// The operating player's duty from the latest kickout notification.
		/// </summary>
		int kickoutDuty;
		/// <summary>
		/// Written by the merge notification. GetMergeGroupInfo yields 0 and null before any merge
		/// notification arrives.
		/// </summary>
		int mergeGroupId;
		string mergeGroupName;
		int lvChangedGroupId;
		/// <summary>
		/// Each invite notification overwrites all three invite fields together, so only the latest
		/// invite is kept.
		/// </summary>
		int inviteGroupId;
		string invitePlayerName;
		string inviteGroupName;
		/// <summary>
		/// Set only through their setters and read back unchanged. No notification handler changes
		/// them.
		/// </summary>
		bool ifDisbandWhileFight;
		bool ifJoinGroupAccepted;
		bool ifInvitedToJoinGroup;
		/// <summary>
		/// Unlike the other lists, this starts null, so GetSearchGroupList returns null until
		/// SetSearchGroupList is called.
		/// </summary>
		List<GroupSearchEntity> searchGroupList;

		/// <summary>
		/// Must stay in step with UnregisterEvents: each of the seven name and handler pairs added
		/// here is removed there.
		/// </summary>
		public void RegisterEvents()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyGroupDutyChangeChanged>("OnDataNotifyGroupDutyChangeChanged", OnDataNotifyGroupDutyChangeChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyGroupJoinChangeChanged>("OnDataNotifyGroupJoinChangeChanged", OnDataNotifyGroupJoinChangeChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyGroupKickoutChangeChanged>("OnDataNotifyGroupKickoutChangeChanged", OnDataNotifyGroupKickoutChangeChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyGroupDisbandChangeChanged>("OnDataNotifyGroupDisbandChangeChanged", OnDataNotifyGroupDisbandChangeChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyGroupMergeChanged>("OnDataNotifyGroupMergeChanged", OnDataNotifyGroupMergeChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyGroupLevelChangeChanged>("OnDataNotifyGroupLevelChangeChanged", OnDataNotifyGroupLevelChangeChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyInviteJoinArmyGroupChanged>("OnDataNotifyInviteJoinArmyGroupChanged", OnDataNotifyInviteJoinArmyGroupChanged);

		}

		public void UnregisterEvents()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyGroupDutyChangeChanged>("OnDataNotifyGroupDutyChangeChanged", OnDataNotifyGroupDutyChangeChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyGroupJoinChangeChanged>("OnDataNotifyGroupJoinChangeChanged", OnDataNotifyGroupJoinChangeChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyGroupKickoutChangeChanged>("OnDataNotifyGroupKickoutChangeChanged", OnDataNotifyGroupKickoutChangeChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyGroupDisbandChangeChanged>("OnDataNotifyGroupDisbandChangeChanged", OnDataNotifyGroupDisbandChangeChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyGroupMergeChanged>("OnDataNotifyGroupMergeChanged", OnDataNotifyGroupMergeChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyGroupLevelChangeChanged>("OnDataNotifyGroupLevelChangeChanged", OnDataNotifyGroupLevelChangeChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyInviteJoinArmyGroupChanged>("OnDataNotifyInviteJoinArmyGroupChanged", OnDataNotifyInviteJoinArmyGroupChanged);

		}

		private void OnDataNotifyGroupDutyChangeChanged(DataNotifyGroupDutyChangeChanged notify)
		{
			oldDuty = notify.oldDuty;
			newDuty = notify.newDuty;
			// The fields are stored before this check, so even with no listener, a view opened
			// later can still read the change through GetDutyChangeInfo.
			if (CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnDataNotifyGroupDutyChangeChanged))
			{
				CaltariaUnityEventManager.Send(ArmyGroupEvents.OnDataNotifyGroupDutyChangeChanged);
			}

		}

		private void OnDataNotifyGroupJoinChangeChanged(DataNotifyGroupJoinChangeChanged notify)
		{
			joinAcceptGroupId = notify.armyGroupId;
			joinAcceptGroupName = notify.armyGroupName;
			if(CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnDataNotifyGroupJoinChangeChanged))
			{
				CaltariaUnityEventManager.Send(ArmyGroupEvents.OnDataNotifyGroupJoinChangeChanged);
			}
		}

		private void OnDataNotifyGroupKickoutChangeChanged(DataNotifyGroupKickoutChangeChanged notify)
		{
			kickoutDuty = notify.operPlayerDuty;
			if(CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnDataNotifyGroupKickoutChangeChanged))
			{
				CaltariaUnityEventManager.Send(ArmyGroupEvents.OnDataNotifyGroupKickoutChangeChanged);
			}
		}

		private void OnDataNotifyGroupDisbandChangeChanged(DataNotifyGroupDisbandChangeChanged notify)
		{
			// Only the group detail is reset. The member, merge and search lists keep their
			// previous contents until their setters are called.
			groupDetailEntity = new GroupDetailEntity();
			if(CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnDataNotifyGroupDisbandChangeChanged))
			{
				CaltariaUnityEventManager.Send(ArmyGroupEvents.OnDataNotifyGroupDisbandChangeChanged);
			}
		}

		private void OnDataNotifyGroupMergeChanged(DataNotifyGroupMergeChanged notify)
		{
			mergeGroupId = notify.groupId;
			mergeGroupName = notify.groupName;
			if(CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnDataNotifyGroupMergeChanged))
			{
				CaltariaUnityEventManager.Send(ArmyGroupEvents.OnDataNotifyGroupMergeChanged);
			}
		}

		private void OnDataNotifyGroupLevelChangeChanged(DataNotifyGroupLevelChangeChanged notify)
		{
			lvChangedGroupId = notify.armyGroupId;
			if(CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnDataNotifyGroupLevelChangeChanged))
			{
				CaltariaUnityEventManager.Send(ArmyGroupEvents.OnDataNotifyGroupLevelChangeChanged);
			}
		}

		private void OnDataNotifyInviteJoinArmyGroupChanged(DataNotifyInviteJoinArmyGroupChanged notify)
		{
			inviteGroupId = notify.armyGroupId;
			invitePlayerName = notify.invitePlayerName;
			inviteGroupName = notify.armyGroupName;
			if(CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnDataNotifyInviteJoinArmyGroupChanged))
			{
				CaltariaUnityEventManager.Send(ArmyGroupEvents.OnDataNotifyInviteJoinArmyGroupChanged);
			}
		}

		/// <summary>
		/// Stores the reference as given; passing null makes GetGroupEntity return null.
		/// </summary>
		public void SetGroupEntity(GroupDetailEntity entity)
		{
			groupDetailEntity = entity;
		}

		public GroupDetailEntity GetGroupEntity()
		{
			return groupDetailEntity;
		}

		public void SetMemberList(List<ArmyGroupMemberItemModel> memList)
		{
			memberList = memList;
		}

		public List<ArmyGroupMemberItemModel> GetMemberList()
		{
			return memberList;
		}

		public void SetApplyMergeList(List<ArmyGroupItemModel> groupList)
		{
			applyMergeList = groupList;
		}

		public List<ArmyGroupItemModel> GetApplyMergeList()
		{
			return applyMergeList;
		}

		public void SetOptionalMergeList(List<ArmyGroupItemModel> groupList)
		{
			optionalMergeList = groupList;
		}

		public List<ArmyGroupItemModel> GetOptionalMergeList()
		{
			return optionalMergeList;
		}

		public void SetAppliedMergeGroupList(List<int> appliedList)
		{
			appliedMergeGroupList = appliedList;
		}

		public List<int> GetAppliedMergeGroupList()
		{
			return appliedMergeGroupList;
		}

		/// <summary>
		/// Returns the values from the latest merge notification; each new notification overwrites
		/// both.
		/// </summary>
		public void GetMergeGroupInfo(out int groupId, out string groupName)
		{
			groupId = mergeGroupId;
			groupName = mergeGroupName;
		}

		public void SetSearchGroupList(List<GroupSearchEntity> searchList)
		{
			searchGroupList = searchList;
		}

		public List<GroupSearchEntity> GetSearchGroupList()
		{
			return searchGroupList;
		}

		public void GetDutyChangeInfo(out int pOldDuty, out int pNewDuty)
		{
			pOldDuty = oldDuty;
			pNewDuty = newDuty;
		}

		public void GetJoinAcceptGroupInfo(out int groupId, out string groupName)
		{
			groupId = joinAcceptGroupId;
			groupName = joinAcceptGroupName;
		}

		public void GetKickoutInfo(out int pkickoutDuty)
		{
			pkickoutDuty = kickoutDuty;
		}

		public void GetLevelChangedInfo(out int groupId)
		{
			groupId = lvChangedGroupId;
		}

		public void GetInviteJoinInfo(out int groupId, out string playerName, out string groupName)
		{
			groupId = inviteGroupId;
			playerName = invitePlayerName;
			groupName = inviteGroupName;
		}

		public void SetIfDisbandWhileFight(bool isDisband)
		{
			ifDisbandWhileFight = isDisband;
		}

		public bool GetIfDisbandWhileFight()
		{
			return ifDisbandWhileFight;
		}

		public void SetIfJoinGroupAccepted(bool isAccepted)
		{
			ifJoinGroupAccepted = isAccepted;
		}

		public bool GetIfJoinGroupAccepted()
		{
			return ifJoinGroupAccepted;
		}

		public void SetIfInviteToJoinGroup(bool isInvited)
		{
			ifInvitedToJoinGroup = isInvited;
		}

		public bool GetIfInvitedToJoinGroup()
		{
			return ifInvitedToJoinGroup;
		}
	}
}
