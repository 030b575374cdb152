/*
 * Runs the army-group features on the client as one Unity singleton. Each public action method
 * sends a request through an ArmyGroupNet, and the matching Handle method takes the protobuf
 * response. The handler then updates the shared army-group data center, shows a toast and
 * broadcasts ArmyGroupEvents so open windows can redraw. All the caches are properties that read
 * and write that data center rather than fields of this class. Init creates the net object,
 * subscribes to server push notifications (duty change, join accepted, kick-out, disband, merge,
 * level change, invite) and, if the player already has a group, loads its detail and members;
 * OnRelease unsubscribes. Some notifications cannot show their dialog yet (wrong scene, or a fight
 * in progress), so they set a data-center flag that a later TryToShow call turns into the dialog,
 * while the 4CallBack methods hand the raw response to the caller and skip the handlers.
 */
using net.telderix.utils;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine.SceneManagement;
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.common;
using UI.Armygroup;
using net.telderix.gecaoshoulie.modules.pk;
using UnityEngine.UI;
using Telderix.Common;

/// <summary>
/// 军团管理(view and controller)
/// </summary>
namespace Telderix.UI
{
    /// <summary>
    /// 军团管理器
    /// </summary>
	public class ArmyGroupManager : GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>
	{
        #region API
        /// <summary>
        /// 获取军团列表
        /// <params>
        ///     globalPlayerId	玩家id
        /// </params>
        /// </summary>
        public void ArmyGroupGetArmyGroupList()
        {
            /* 预处理 */
            net.RequestArmyGroupGetArmyGroupList(
                GecaoshoulieGameManager.Instance.playerInfo.playerId
                );

            /* 后处理 */
        }
        /// <summary>
        /// Merges the server's group list with the player's own application list into a single list
        /// of search entities, which replaces the stored search list.
        /// </summary>
        public void HandleArmyGroupGetArmyGroupList(ArmyGroupGetArmyGroupListProtoBufResponse resp)
        {
            /* 预处理 */
            List<GroupSearchEntity> list = ArmyGroupUtil.ToListOfGroupSearchEntity(resp.armyGroups, resp.myApplyList);
            // The list is stored before the event is raised, so a listener that reads
            // GetSearchGroupList while handling OnGetGroupList already sees the new data.
            dataCenter.SetSearchGroupList(list);
            // Windows showing the group list redraw on this event; the handler does not touch any
            // window directly.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnGetGroupList);

            /* 后处理 */
        }





        /// <summary>
        /// 完成军团创建
        /// <params>
        ///     armygroupName   军团名称
        /// </params>
        /// </summary>
        public void ArmyGroupCreateArmyGroup(string armyGroupName)
        {
            /* 预处理 */
            net.RequestArmyGroupCreateArmyGroup(armyGroupName);

            /* 后处理 */
        }
        /// <summary>
        /// 完成军团创建
        /// </summary>
        public void HandleArmyGroupCreateArmyGroup(ArmyGroupCreateArmyGroupProtoBufResponse resp)
        {
            /* 预处理 */
            GroupDataCache = new GroupDetailEntity()
                {
                    groupdId = resp.armyGroupId,
                    groupName = resp.armyGroupName
                };
            // The cache now holds only the new id and name, and every other detail field keeps its
            // default until a detail response replaces the whole entity. The scene switch comes
            // after the cache is set, so code running in the army-group scene can already read the
            // new group's id.
            GecaoshoulieGameManager.Instance.EnterArmyGroupScene();

            /* 后处理 */
        }





        /// <summary>
        /// 完成军团查询
        /// <param>
        ///     inputText   查询关键词
        /// </param>
        /// </summary>
        public void ArmyGroupQueryArmyGroup(string inputText)
        {
            /* 预处理 */
            net.RequestArmyGroupQueryArmyGroup(inputText);

            /* 后处理 */
        }
        /// <summary>
        /// 完成军团查询
        /// </summary>
        public void HandleArmyGroupQueryArmyGroup(ArmyGroupQueryArmyGroupProtoBufResponse resp)
        {
            /* 预处理 */
            /* 检查搜索结果是否有记录 */
            if (resp.armyGroups.Count == 0)
            {
                /* 没有找到，弹出提示消息 */
                Toast.ShowTip(Localization.GetTextByKey("armyGroup_groupNotExistNotice"));
            }
			//搜索结果在军团列表里也有
            List<GroupSearchEntity> list = ArmyGroupUtil.ToListOfGroupSearchEntity(resp.armyGroups, resp.myApplyList);
            
            // This runs even when the result was empty and the toast fired, so an empty search
            // replaces earlier results rather than leaving them on screen.
            dataCenter.SetSearchGroupList(list);
            // A different event from OnGetGroupList, so a listener can tell a keyword search apart
            // from a full list load even though both write the same stored list.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnGetSearchGroupResult);

            /* 后处理 */
        }





        /// <summary>
        /// 军团申请入团
        /// <param>
        ///     groupId 军团编号
        /// </param>
        /// </summary>
        public void ArmyGroupApplyForArmyGroup(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupApplyForArmyGroup(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 军团申请入团
        /// </summary>
        public void HandleArmyGroupApplyForArmyGroup(ArmyGroupApplyForArmyGroupProtoBufResponse resp)
        {
            // The search window is closed only when the response carries a positive group id; the
            // toast and the list refresh below run in every case.
            if (resp.groupId > 0)
            {
                /* 关闭搜索窗体 */
                CaltariaWinManager.GetWindow<GroupCreateRetrieveWindow>().Close();
            }
            // The same localization key is used as the toast after a merge application.
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_applySuccessTip"));
            // Re-requests the whole group list; its handler rebuilds the search list from the
            // server's apply list, so the group just applied to shows in its new state without any
            // local edit.
            ArmyGroupGetArmyGroupList();
        }


        

        /// <summary>
        /// 军团撤销申请入团
        /// <param>
        ///     groupId 军团编号
        /// </param>
        /// </summary>
        public void ArmyGroupWithdrawApplicationArmyGroup(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupWithdrawApplicationArmyGroup(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 军团撤销申请入团
        /// </summary>
        public void HandleArmyGroupWithdrawApplicationArmyGroup(
            ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse resp)
        {
            // No local state is edited here; the list refresh is the only effect, and
            // HandleArmyGroupGetArmyGroupList redraws the list from the server's answer.
            ArmyGroupGetArmyGroupList();
        }






        /// <summary>
        /// 完成军团信息（军团详情）
        /// <param>
        ///     groupId 军团编号
        /// </param>
        /// </summary>
        public void ArmyGroupGetArmyGroupDetailInfo(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupGetArmyGroupDetailInfo(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 完成军团信息（军团详情）
        /// </summary>
        public void HandleArmyGroupGetArmyGroupDetailInfo(
            ArmyGroupGetArmyGroupDetailInfoProtoBufResponse resp)
        {
            /* 预处理 */
            GroupDataCache = ArmyGroupUtil.ToGroupDetailEntity(resp.groupDetailInfo);

            // The whole cached detail entity was just replaced by one built from the response, so
            // fields set locally before, such as the disband flag or announcement, now take the
            // server's values.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedGroupInfo);

            /* 后处理 */
        }





		/// <summary>
		/// 完成军团成员列表
		/// <params>
		///     groupId 军团编号
		/// </params>
		/// </summary>
		public void ArmyGroupGetArmyGroupMemberList (int groupId)
		{
			/* 预处理 */
            net.RequestArmyGroupGetArmyGroupMemberList(groupId);

			/* 后处理 */
		}
		/// <summary>
		/// 完成军团成员列表
		/// </summary>
		public void HandleArmyGroupGetArmyGroupMemberList(ArmyGroupGetArmyGroupMemberListProtoBufResponse resp)
		{
            /* 预处理 */
            MemberCache = resp.members;
            // The event is sent only when something is listening for OnGetAllMemebers. MemberCache
            // is updated either way, so GetMyPermission and IsMember work without an open member
            // window.
            if (CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnGetAllMemebers))
            {
                CaltariaUnityEventManager.Send(ArmyGroupEvents.OnGetAllMemebers);
            }

			/* 后处理 */
		}
        #region 被踢出来的时候执行
        /// <summary>
        /// 完成退出军团
        /// <params>
        ///     groupId 军团编号
        /// </params>
        /// </summary>
        public void ArmyGroupExitArmyGroup(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupExitArmyGroup(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 完成退出军团
        /// </summary>
        public void HandleArmyGroupExitArmyGroup(ArmyGroupExitArmyGroupProtoBufResponse resp)
        {
            /* 预处理 */
            GecaoshoulieGameManager.Instance.EnterMainScene();

            /* 后处理 */
        }
        #endregion

		/// <summary>
		/// 完成军团申请成员列表
		/// <params>
		///     groupId 军团编号
		/// </params>
		/// </summary>
		public void ArmyGroupGetApplyArmyGroupList ()
		{
			/* 预处理 */
            net.RequestArmyGroupGetApplyArmyGroupList(GroupDataCache.groupdId);
			/* 后处理 */
		}
		/// <summary>
		/// 完成军团申请成员列表
		/// </summary>
		public void HandleArmyGroupGetApplyArmyGroupList(ArmyGroupGetApplyArmyGroupListProtoBufResponse resp)
		{
			/* 预处理 */
			CaltariaUnityEventManager.Send(ArmyGroupEvents.OnGetAllCandiates, resp.applicants);
			/* 后处理 */
		}





		/// <summary>
		/// 编辑军团公告
		/// <params>
		///     groupId 军团编号
		///     noticeContent   公告内容
		/// </params>
		/// </summary>
		public void ArmyGroupEditArmyGroupNotice (int groupId, string noticeContent)
		{
            /* 预处理 */
            net.RequestArmyGroupEditArmyGroupNotice(groupId, noticeContent);

			/* 后处理 */
		}
        /// <summary>
        /// 编辑军团公告
        /// </summary>
        public void HandleArmyGroupEditArmyGroupNotice(ArmyGroupEditArmyGroupNoticeProtoBufResponse resp)
        {
            /* 预处理 */
            GroupDetailEntity instance = GroupDataCache;
            // Only the announcement field is edited, taking the text from the response; no detail
            // request follows, so other fields keep their cached values.
            instance.announcement = resp.noticeContent;

            // The toast and the OnUpdatedGroupInfo event both come after the edit, so a listener
            // that redraws from GroupDataCache sees the new text.
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_editSuccessTip"));
            // Raises the same event as a detail response, so the same redraw path handles both.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedGroupInfo);
            /* 后处理 */
        }




		/// <summary>
		/// 解散军团
		/// <params>
		///     groupId 军团编号
		/// </params>
		/// </summary>
		public void ArmyGroupDisbandArmyGroup (int groupId)
		{
            /* 预处理 */
            net.RequestArmyGroupDisbandArmyGroup(groupId);

			/* 后处理 */
		}
        /// <summary>
        /// 解散军团
        /// </summary>
        public void HandleArmyGroupDisbandArmyGroup(ArmyGroupDisbandArmyGroupProtoBufResponse resp)
        {
            /* 预处理 */
            GroupDetailEntity instance = GroupDataCache;
            // The old flag has to be read before the next line sets it, because the countdown
            // check below runs only on a move from not disbanding to disbanding.
            bool wasDisbanding = instance.isDisbanding;
            // The flag and disbandTime are set from the response here, without a detail request,
            // so listeners of the event below read them straight from the cache.
            instance.isDisbanding = true;
            instance.disbandTime = resp.disbandTime;

            ////若之前已被撤销而现在被第二次解散：保留原被撤销时间，但也需要显示倒计时
            if(GroupDataCache.withDrawDisbandTime > 0 && !wasDisbanding)
            {
                // Converts the config interval for the group's level to the millisecond scale used
                // below. Example: revokeIntervalTime 3600 gives 3,600,000; with
                // withDrawDisbandTime at server time T and now T+600,000, leftTime is 3,000,000.
                // The arithmetic treats serverTime and withDrawDisbandTime as values on the same
                // scale as completeTime.
                long completeTime = TlegionBasetable4ProtoArrayCsvHelper.GetById(GroupDataCache.level).revokeIntervalTime * 1000;
                // Time left of the interval that started when the earlier disband was withdrawn;
                // if more than the interval has passed, the result is zero or negative and no
                // toast appears.
                long leftTime = completeTime - (TimeUtil.serverTime - GroupDataCache.withDrawDisbandTime);
                if (leftTime > 0)
                {
                    // leftTime / 1000 is integer division, so 3,000,999 becomes 3000 whole seconds
                    // before UIMappings formats it as hours, minutes and seconds.
                    Toast.ShowTip(Localization.GetTextFormatEx("armyGroup_afterDismissTip", UIMappings.ToVariableHmsTime(leftTime / 1000)));
                }
            }

            // Sent whether or not the countdown toast fired, so the group view always redraws with
            // the new disbanding state.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedGroupInfo);
            /* 后处理 */
        }





		/// <summary>
		/// 撤销默认军团
		/// <params>
		///     groupId 军团编号
		/// </params>
		/// </summary>
		public void ArmyGroupWithdrawDisbandArmyGroup (int groupId)
		{
            /* 预处理 */
            net.RequestArmyGroupWithdrawDisbandArmyGroup(groupId);

			/* 后处理 */
		}
        /// <summary>
        /// 撤销默认军团
        /// </summary>
        public void HandleArmyGroupWithdrawDisbandArmyGroup(ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_cancelDismissTip"));
            // The group id is taken from UserInfoManager rather than from the request, and the
            // detail response clears or keeps the disbanding state from the server's data.
            ArmyGroupGetArmyGroupDetailInfo(UserInfoManager.Instance.GetArmyGroupId());

			/* 后处理 */
		}





		/// <summary>
		/// 军团开除
		/// <params>
		///     groupId 军团编号
		///     kickOutPlayerId 被开除者编号
		/// </params>
		/// </summary>
		public void ArmyGroupKickOutArmyGroupMember (int groupId, int kickOutPlayerId)
		{
            /* 预处理 */
            net.RequestArmyGroupKickOutArmyGroupMember(groupId, kickOutPlayerId);

			/* 后处理 */
		}
        /// <summary>
        /// 军团开除
        /// </summary>
        public void HandleArmyGroupKickOutArmyGroupMember(ArmyGroupKickOutArmyGroupMemberProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_sackSuccessTip"));
            // The member list is re-requested with the cached group id; its handler replaces
            // MemberCache, so the removed player drops out of the list.
            ArmyGroupGetArmyGroupMemberList(GroupDataCache.groupdId);

			/* 后处理 */
		}
        /// <summary>
        /// 军团任职
        /// <params>
        ///     groupId 军团编号
        ///     playerId    玩家编号
        ///     duty    军团职务
        /// </params>
        /// </summary>
        public void ArmyGroupPromotionArmyGroupMember(int groupId, int playerId, int duty)
        {
            /* 预处理 */
            net.RequestArmyGroupPromotionArmyGroupMember(groupId, playerId, duty);

            /* 后处理 */
        }
        /// <summary>
        /// 军团任职
        /// </summary>
        public void HandleArmyGroupPromotionArmyGroupMember(ArmyGroupPromotionArmyGroupMemberProtoBufResponse resp)
        {
            /* 预处理 */
            ArmyGroupMemberItemModel member = MemberCache.Find(m => m.member.playerId == resp.playerId);
            // The promoted player is found in MemberCache by the response's playerId to name them
            // in the toast, so this relies on a member list having been loaded before the
            // promotion.
            string dutyName = ArmyGroupUtil.GetDutyName(resp.duty);
            Toast.ShowTip(Localization.GetTextFormatEx("armyGroup_becomeSuccessTip", member.member.playerName, dutyName));
            // Fetches a fresh member list so the new duty shows; MemberCache is still the old list
            // when the toast is built above.
            ArmyGroupGetArmyGroupMemberList(GroupDataCache.groupdId);

            /* 后处理 */
        }
        /// <summary>
        /// Relieves a member of a duty; it only forwards to the net layer, like the other request
        /// methods.
        /// </summary>
        public void ArmyGroupRelieveDuty(int groupId, int playerId)
        {
            /* 预处理 */
            net.RequestArmyGroupRelieveDuty(groupId, playerId);

            /* 后处理 */
        }
        /// <summary>
        /// Shows the relieve toast and reloads the member list so the duty change appears; no local
        /// entry is edited.
        /// </summary>
        public void HandleArmyGroupRelieveDuty(ArmyGroupRelieveDutyProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_relieveSuccessTip"));
            // Uses the cached group id, so GroupDataCache must already hold the player's group.
            ArmyGroupGetArmyGroupMemberList(GroupDataCache.groupdId);

            /* 后处理 */
        }




		/// <summary>
		/// 同意加入军团
		/// <params>
		///     groupId 军团编号
		///     acceptPlayerId  被同意者编号
		/// </params>
		/// </summary>
        public void ArmyGroupAcceptArmyGroupApplication(int acceptPlayerId)
        {
            /* 预处理 */
            net.RequestArmyGroupAcceptArmyGroupApplication(GroupDataCache.groupdId, acceptPlayerId);

            /* 后处理 */
        }
        /// <summary>
        /// 同意加入军团
        /// </summary>
        public void HandleArmyGroupAcceptArmyGroupApplication(ArmyGroupAcceptArmyGroupApplicationProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_agreeApplyTip"));
            // Both lists are re-requested because an accepted applicant leaves the applicant list
            // and joins the member list.
            ArmyGroupGetApplyArmyGroupList();
            ArmyGroupGetArmyGroupMemberList(GroupDataCache.groupdId);

            /* 后处理 */
        }





		/// <summary>
		/// 拒绝加入军团
		/// <params>
		///     groupId 军团编号
		///     discardPlayerId 被回绝者编号
		/// </params>
		/// </summary>
		public void ArmyGroupDiscardArmyGroupApplication (int discardPlayerId)
		{
            /* 预处理 */
            net.RequestArmyGroupDiscardArmyGroupApplication(GroupDataCache.groupdId, discardPlayerId);

			/* 后处理 */
		}
        /// <summary>
        /// 拒绝加入军团
        /// </summary>
        public void HandleArmyGroupDiscardArmyGroupApplication(ArmyGroupDiscardArmyGroupApplicationProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_refuseApplyTip"));
            // Only the applicant list is refreshed; a refused applicant never joins, so the member
            // list stays as it is.
            ArmyGroupGetApplyArmyGroupList();

            /* 后处理 */
        }





		/// <summary>
		/// 全部拒绝加入军团
		/// <params>
		///     groupId 军团编号
		/// </params>
		/// </summary>
		public void ArmyGroupDiscardAllApplication (int groupId)
		{
            /* 预处理 */
            net.RequestArmyGroupDiscardAllApplication(groupId);

			/* 后处理 */
		}
        /// <summary>
        /// 全部拒绝加入军团
        /// </summary>
        public void HandleArmyGroupDiscardAllApplication(ArmyGroupDiscardAllApplicationProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_refuseAllApplyTip"));
            // Refreshing with the cached group id empties the applicant view through the server's
            // answer rather than a local clear.
            ArmyGroupGetApplyArmyGroupList();

            /* 后处理 */
        }




		/// <summary>
		/// 全部同意加入军团
		/// <params>
		///     groupId 军团编号
		/// </params>
		/// </summary>
		public void ArmyGroupAcceptAllGroupApplication ()
		{
            /* 预处理 */
            net.RequestArmyGroupAcceptAllGroupApplication();

			/* 后处理 */
		}
        /// <summary>
        /// 全部同意加入军团
        /// </summary>
        public void HandleArmyGroupAcceptAllGroupApplication(ArmyGroupAcceptAllGroupApplicationProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_acceptAllApplyTip"));
            // Only the applicant list is re-requested here, even though accepting every applicant
            // also changes the members.
            ArmyGroupGetApplyArmyGroupList();

            /* 后处理 */
        }





		/// <summary>
		/// 设置入团条件
		/// <params>
		///     groupId 军团编号
		///     conditionCheck  入团条件
		///     activityLimit   活跃度
		///     fightLimit      战力
		/// </params>
		/// </summary>
		public void ArmyGroupSettingArmyGroupCondition (int groupId, int conditionCheck, int activityLimit, int fightLimit)
		{
            /* 预处理 */
            net.RequestArmyGroupSettingArmyGroupCondition(
                groupId,
                conditionCheck,
                activityLimit,
                fightLimit);

			/* 后处理 */
		}
        /// <summary>
        /// 设置入团条件
        /// </summary>
        public void HandleArmyGroupSettingArmyGroupCondition(ArmyGroupSettingArmyGroupConditionProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_setSuccessTip"));
            // The success event is sent only when a listener is registered for it; the toast shows
            // in every case.
            if (CaltariaUnityEventManager.CheckListener(ArmyGroupEvents.OnSetJoinConditionSuccess))
            {
                // Listeners use this event to react to the new join conditions; no cached state is
                // changed by this handler.
                CaltariaUnityEventManager.Send(ArmyGroupEvents.OnSetJoinConditionSuccess);
            }

			/* 后处理 */
		}
        /// <summary>
        /// 邀请入团
        /// </summary>
        public void ArmyGroupInviteJoinArmyGroup(int invitePlayerId)
        {
            // This request method has no pre-processing step; the target player id goes straight
            // to the net layer.
            net.RequestArmyGroupInviteJoinArmyGroup(
                invitePlayerId
                );

            /* 后处理 */
        }
        /// <summary>
        /// 邀请入团
        /// </summary>
        public void HandleArmyGroupInviteJoinArmyGroup(ArmyGroupInviteJoinArmyGroupProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("ArmyGroupManager.cs.toastTip"));
            
            /* 后处理 */
        }





		/// <summary>
		/// 完成军团贡献值（军团捐赠每日统计界面）
		/// </summary>
		public void ArmyGroupGetContributionInfo () {
            /* 预处理 */
            net.RequestArmyGroupGetContributionInfo();
			/* 后处理 */
		}
		/// <summary>
		/// 完成军团贡献值（军团捐赠每日统计界面）
		/// </summary>
		public void HandleArmyGroupGetContributionInfo(ArmyGroupGetContributionInfoProtoBufResponse resp) {
			/* 预处理 */
            int listCount = TlegionDonationform4ProtoArrayCsvHelper.GetList().Count;
            // Picks the donation-table row for the next donation, limited to the table's id range.
            // Example: with 5 rows, 0 donations today gives row 1 and 2 gives row 3, while 5 gives
            // 6, clamped to 5, so at the daily limit the last row's costs and rewards are shown.
            int searchId = Mathf.Clamp(resp.todayDonationCount + 1, 1, listCount);
            // The clamp assumes the table's ids run from 1 up to its row count.
            TlegionDonationform4Proto t = TlegionDonationform4ProtoArrayCsvHelper.GetById(searchId);

            // restDonationCount is the table size minus today's count, so with 5 rows and 5
            // donations it is 0.
            DailyDonationEntity entity = new DailyDonationEntity()
                {
                    restDonationCount = listCount - resp.todayDonationCount,
                    myDonation = resp.playerCurrentContribution,
                    groupMoney = t.legionFundsReward,
                    groupDonation = t.legionContributionReward,
                    price = t.donateCost,
                    donationPrice = t.donatePrice
                };

            // The window is fetched whether or not it is open, and opened only when it is not, so
            // a second response refreshes the open window instead of opening it again.
            GroupDailyDonationWindow window = CaltariaWinManager.GetWindow<GroupDailyDonationWindow>();
            if (!CaltariaUIExtension.IsOpened(window))
            {
                window.Open();
            }
            // SetContent runs in both cases, so the donation figures update after each
            // contribution.
            window.SetContent(entity);
			/* 后处理 */
		}





		/// <summary>
		/// 军团进行捐赠
		/// </summary>
		public void ArmyGroupDoContribution () {
            /* 预处理 */
            net.RequestArmyGroupDoContribution();
			/* 后处理 */
		}
		/// <summary>
		/// 军团进行捐赠
		/// </summary>
        public void HandleArmyGroupDoContribution(ArmyGroupDoContributionProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(
                Localization.GetTextFormatEx("armyGroup_donatationSuccessTip", resp.legionContributionGained, resp.legionFundGained));
            // Re-requesting contribution info makes its handler rebuild the donation window with
            // the new count, costs and remaining donations.
            ArmyGroupGetContributionInfo();
            // The group detail is reloaded too, because the donation can change values the cached
            // group detail shows.
            ArmyGroupGetArmyGroupDetailInfo(GroupDataCache.groupdId);
            
			/* 后处理 */
		}



        /// <summary>
        /// 完成查询可供合并的军团列表
        /// <param>
        ///     inputText   查询关键词
        /// </param>
        /// </summary>
        public void ArmyGroupGetArmyGroupListForMerge(string inputText)
        {
            /* 预处理 */
            net.RequestArmyGroupGetArmyGroupListForMerge(inputText);

            /* 后处理 */
        }
        /// <summary>
        /// 完成查询可供合并的军团列表
        /// </summary>
        public void HandleArmyGroupGetArmyGroupListForMerge(ArmyGroupGetArmyGroupListForMergeProtoBufResponse resp)
        {
            /* 预处理 */
            ChoicableMergeGroupCache = resp.armyGroups;
            // Both caches are replaced from the same response, so the list of groups to merge with
            // and the ids already applied to stay in step.
            AppliedMergeGroupCache = resp.myApplyList;
            // Windows listing merge targets redraw from ChoicableMergeGroupCache and check each
            // row with IsAppliedMergeGroup.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnRetrievedChoicalbeMergeGroup);
            // The XML dump is built only when logging is on, so the serialization cost is skipped
            // in normal runs.
            if (BLDebug.isLogEnabled)
            {
                BLDebug.LogFormat("获取列表：\n<color=green>{0}</color>", StringUtil.toXML(ChoicableMergeGroupCache));
            }
            /* 后处理 */
        }




        /// <summary>
        /// 军团申请跟某军团合并
        /// <params>
        ///     groupId 军团编号
        /// </params>
        /// </summary>
        public void ArmyGroupApplyMerge(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupApplyMerge(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 军团申请跟某军团合并
        /// </summary>
        public void HandleArmyGroupApplyMerge(ArmyGroupApplyMergeProtoBufResponse resp)
        {
            /* 预处理 */
            AppliedMergeGroupCache.Add(resp.orgReqObj.groupId);
            // The applied id was appended locally from the request echoed in the response, without
            // a server refresh. List.Add does not check for an existing id, and
            // IsAppliedMergeGroup only asks Contains, so a repeated id does not change its answer.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnRetrievedChoicalbeMergeGroup);
            if (BLDebug.isLogEnabled)
            {
                BLDebug.LogFormat("申请合并后：\n<color=green>{0}</color>", StringUtil.toXML(this.ChoicableMergeGroupCache));
            }
            // Same toast key as an application to join a group.
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_applySuccessTip"));
            /* 后处理 */
        }


        /// <summary>
        /// 军团撤销跟某军团合并的申请
        /// <params>
        ///     groupId 军团编号
        /// </params>
        /// </summary>
        public void ArmyGroupWithdrawMergeApplication(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupWithdrawMergeApplication(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 军团撤销跟某军团合并的申请
        /// </summary>
        public void HandleArmyGroupWithdrawMergeApplication(ArmyGroupWithdrawMergeApplicationProtoBufResponse resp)
        {
            // On withdrawal the applied list is replaced with the server's list rather than one id
            // being removed locally, so the cache matches the server after each withdrawal.
            AppliedMergeGroupCache = resp.myApplyList;
            // The same event as the list and apply handlers, so one redraw path serves all three.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnRetrievedChoicalbeMergeGroup);
            if (BLDebug.isLogEnabled)
            {
                BLDebug.LogFormat("撤销申请后：\n<color=green>{0}</color>", StringUtil.toXML(this.ChoicableMergeGroupCache));
            }

        }



        /// <summary>
        /// 查询军团合并申请者列表
        /// </summary>
        public void ArmyGroupGetMergeApplicationList()
        {
            /* 预处理 */
            net.RequestArmyGroupGetMergeApplicationList();

            /* 后处理 */
        }
        /// <summary>
        /// 查询军团合并申请者列表
        /// </summary>
        public void HandleArmyGroupGetMergeApplicationList(ArmyGroupGetMergeApplicationListProtoBufResponse resp)
        {
            /* 预处理 */
            MergeApplicantsCache = resp.armyGroups;
            // Listeners redraw the applicant window from MergeApplicantsCache, which was replaced
            // just above.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedMergeApplicantsData);
            if (BLDebug.isLogEnabled)
            {
                BLDebug.LogFormat("申请合吾团者：\n<color=green>{0}</color>", StringUtil.toXML(MergeApplicantsCache));
            }
            /* 后处理 */
        }




        /// <summary>
        /// 军团同意合并申请
        /// <params>
        ///     groupId 军团编号
        /// </params>
        /// </summary>
        public void ArmyGroupAcceptMergeApplication(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupAcceptMergeApplication(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 军团同意合并申请
        /// </summary>
        public void HandleArmyGroupAcceptMergeApplication(ArmyGroupAcceptMergeApplicationProtoBufResponse resp)
        {
            /* 预处理 */
            RemoveItemFromMergeApplicantCache(resp.orgReqObj.groupId);
            /* 关闭窗体 */
            CaltariaWinManager.GetWindow<GroupMergeApplicantWindow>().Close();
            // Both merge windows are closed after accepting; no OnUpdatedMergeApplicantsData event
            // is sent, even though the cache lost the accepted entry.
            CaltariaWinManager.GetWindow<GroupMergeWindow>().Close();

            // The toast shows after the windows close.
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_mergeSuccessTip"));
            /* 后处理 */
        }




        /// <summary>
        /// 军团拒绝合并申请
        /// <params>
        ///     groupId 军团编号
        /// </params>
        /// </summary>
        public void ArmyGroupDiscardMergeApplication(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupDiscardMergeApplication(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 军团拒绝合并申请
        /// </summary>
        public void HandleArmyGroupDiscardMergeApplication(ArmyGroupDiscardMergeApplicationProtoBufResponse resp)
        {
            /* 预处理 */
            Toast.ShowTip(Localization.GetTextByKey("armyGroup_refuseMergeTip"));

            // The refused group is removed from the local cache by the id echoed in the response,
            // with no server refresh; if it is not in the cache, nothing is removed.
            RemoveItemFromMergeApplicantCache(resp.orgReqObj.groupId);
            // Sent after the removal so the redrawn applicant window no longer lists the refused
            // group.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedMergeApplicantsData);
            /* 后处理 */
        }




        /// <summary>
        /// 军团拒绝所有申请军团合并
        /// </summary>
        public void ArmyGroupDiscardAllMergeApplication()
        {
            /* 预处理 */
            net.RequestArmyGroupDiscardAllMergeApplication();

            /* 后处理 */
        }
        /// <summary>
        /// 军团拒绝所有申请军团合并
        /// </summary>
        public void HandleArmyGroupDiscardAllMergeApplication(ArmyGroupDiscardAllMergeApplicationProtoBufResponse resp)
        {
            /* 预处理 */
            MergeApplicantsCache.Clear();
            // Clear empties the list object held by the data center in place, so anything holding
            // the same list reference also sees it empty.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedMergeApplicantsData);
            /* 后处理 */
        }





        /// <summary>
        /// 军团检查队伍人数是否达标
        /// <params>
        ///     groupId 军团编号
        /// </params>
        /// </summary>
        public void ArmyGroupCheckMerge(int groupId)
        {
            /* 预处理 */
            net.RequestArmyGroupCheckMerge(groupId);

            /* 后处理 */
        }
        /// <summary>
        /// 军团检查队伍人数是否达标
        /// </summary>
        public void HandleArmyGroupCheckMerge(ArmyGroupCheckMergeProtoBufResponse resp)
        {
            /* 预处理 */
            CaltariaUnityEventManager.Send<int>(ArmyGroupEvents.OnReceivedCheckOKForMergableGroup, resp.orgReqObj.groupId);
            /* 后处理 */
        }

        /// <summary>
        /// 是否已申请与该军团合并
        /// </summary>
        public bool IsAppliedMergeGroup(int groupId)
        {
            // A plain list lookup, linear in the number of applied ids.
            return AppliedMergeGroupCache.Contains(groupId);
        }

        /// <summary>
        /// 获取自己在军团中的职务
        /// </summary>
        public ArmyGroupDuty GetMyPermission()
        {
            // Returns DUTY_NONE before any member list has arrived, rather than reading a missing
            // list.
            if (MemberCache == null)
            {
                return ArmyGroupDuty.DUTY_NONE;
            }
            // Finds the local player's own entry by comparing each member's playerId with the
            // logged-in player's id.
            ArmyGroupMemberItemModel myself = MemberCache.Find(m => m.member.playerId == GecaoshoulieGameManager.Instance.playerInfo.playerId);
            if (myself == null)
            {
                // DUTY_NONE is also returned when the player is not in the cached list, for
                // example after leaving a group whose member list is still cached.
                return ArmyGroupDuty.DUTY_NONE;
            }
            // The member's int duty is cast straight to the enum, so the server's duty numbers
            // must match ArmyGroupDuty's values.
            return (ArmyGroupDuty)myself.duty;
        }

        #endregion
		
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void OnRelease()
        {
            // Listeners are removed on release so the event manager stops calling this manager's
            // methods after it is gone.
            base.OnRelease();
            UnRegisterEvent();
        }

        #region Implementation
        /// <summary>
        /// Created in Init; all request and 4CallBack methods go through this one instance.
        /// </summary>
        private Telderix.Net.ArmyGroupNet net;
        /// <summary>
        /// 是否在军战被撤回时弹出提示
        /// </summary>
        public bool isDisbandWhileFight
        {
            get
            {
                // The flag lives in the data center, so it is there even between the disband
                // notification and the later TryToShowDisbandDialog call.
                return dataCenter.GetIfDisbandWhileFight();
            }
            set
            {
                dataCenter.SetIfDisbandWhileFight(value);
            }
        }
        /// <summary>
        /// 军团详细信息缓存
        /// </summary>
        public GroupDetailEntity GroupDataCache
        {
            get
            {
                // Each read asks the data center again; this class keeps no copy of the group
                // entity.
                return dataCenter.GetGroupEntity();
            }
            set
            {
                dataCenter.SetGroupEntity(value);
            }
        }
        /// <summary>
        /// 军团成员信息缓存
        /// </summary>
        public List<ArmyGroupMemberItemModel> MemberCache
        {
            get
            {
                // Can be null until the first member list response arrives, which GetMyPermission
                // checks for.
                return dataCenter.GetMemberList();
            }
            set
            {
                dataCenter.SetMemberList(value);
            }
        }
        /// <summary>
        /// 合并军团申请者列表缓存
        /// </summary>
        public List<ArmyGroupItemModel> MergeApplicantsCache
        {
            get
            {
                // The merge handlers edit this list in place through RemoveAt and Clear, so they
                // change the data center's own list.
                return dataCenter.GetApplyMergeList();
            }
            set
            {
                dataCenter.SetApplyMergeList(value);
            }
        }

        /// <summary>
        /// 已申请合并的团ID缓存
        /// </summary>
        public List<int> AppliedMergeGroupCache
        {
            get
            {
                // IsAppliedMergeGroup reads this list; HandleArmyGroupApplyMerge appends to it and
                // the withdraw handler replaces it.
                return dataCenter.GetAppliedMergeGroupList();
            }
            set
            {
                dataCenter.SetAppliedMergeGroupList(value);
            }
        }

        /// <summary>
        /// 可合并军团列表缓存
        /// </summary>
        public List<ArmyGroupItemModel> ChoicableMergeGroupCache
        {
            get
            {
                return dataCenter.GetOptionalMergeList();
            }
            set
            {
                dataCenter.SetOptionalMergeList(value);
            }
        }

        //是否入团申请被接受
        private bool isJoinGroupAccepted
        {
            get
            {
                // Set when a join acceptance arrives outside the main scene, and read by
                // TryToShowJoinGroupAcceptedDialog.
                return dataCenter.GetIfJoinGroupAccepted();
            }
            set
            {
                dataCenter.SetIfJoinGroupAccepted(value);
            }
        }

        //是否被邀请加入军团
        private bool isInvitedToJoinGroup
        {
            get
            {
                // Set when an invitation arrives outside the main scene, and read by
                // TryToShowInvitedJoinGroupDialog.
                return dataCenter.GetIfInvitedToJoinGroup();
            }
            set
            {
                dataCenter.SetIfInviteToJoinGroup(value);
            }
        }

        private DataCenter.ArmyGroupDataCenter dataCenter
        {
            get
            {
                // Looked up through the DataCenterManager singleton on every access instead of
                // being cached in a field.
                return DataCenter.DataCenterManager.Instance.GetArmyGroupDataCenter();
            }
        }

        /// <summary>
        /// Returns the list last stored by the group list or search handlers.
        /// </summary>
        public List<GroupSearchEntity> GetSearchGroupList()
        {
            return dataCenter.GetSearchGroupList();
        }

        /// <summary>
        /// 初始化处理
        /// </summary>
        protected override void Init()
        {
            base.Init();
            // The net object must exist before the requests below, which all go through it.
            net = new Telderix.Net.ArmyGroupNet();
            // Listeners are registered before the first requests, so no push notification is
            // missed while they are pending.
            RegisterEvent();
            int groupId = UserInfoManager.Instance.GetArmyGroupId();
            // Only a player who already belongs to a group has detail and members loaded at start;
            // a group id of 0 or less skips both requests.
            if (groupId > 0)
            {
                ArmyGroupGetArmyGroupDetailInfo(groupId);
                ArmyGroupGetArmyGroupMemberList(groupId);
            }
            // Starts the self-renewing timer that raises red-point refresh events at the edges of
            // the question time window.
            CheckQuestionTime();
        }

        /// <summary>
        /// Each push notification below gets its own listener; the list must match UnRegisterEvent
        /// one for one, or a handler stays subscribed after release.
        /// </summary>
        private void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnDataNotifyGroupDutyChangeChanged, OnGroupDutyChanged);
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnDataNotifyGroupJoinChangeChanged, OnGroupJoinAccepted);
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnDataNotifyGroupKickoutChangeChanged, OnGroupKickYouOut);
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnDataNotifyGroupDisbandChangeChanged, OnGroupDisbanded);
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnDataNotifyGroupMergeChanged, OnDataNotifyGroupMergeChanged);
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnDataNotifyGroupLevelChangeChanged, OnDataNotifyGroupLevelChangeChanged);
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnDataNotifyInviteJoinArmyGroupChanged, OnDataNotifyInviteJoinArmyGroupChanged);
        }

        /// <summary>
        /// Removes the same seven listeners that RegisterEvent adds.
        /// </summary>
        private void UnRegisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnDataNotifyGroupDutyChangeChanged, OnGroupDutyChanged);
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnDataNotifyGroupJoinChangeChanged, OnGroupJoinAccepted);
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnDataNotifyGroupKickoutChangeChanged, OnGroupKickYouOut);
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnDataNotifyGroupDisbandChangeChanged, OnGroupDisbanded);
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnDataNotifyGroupMergeChanged, OnDataNotifyGroupMergeChanged);
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnDataNotifyGroupLevelChangeChanged, OnDataNotifyGroupLevelChangeChanged);
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnDataNotifyInviteJoinArmyGroupChanged, OnDataNotifyInviteJoinArmyGroupChanged);
        }

        private void OnDataNotifyGroupLevelChangeChanged()
        {
            int groupId = 0;
            // The id of the group whose level changed is read from the data center, where the
            // notification left it.
            dataCenter.GetLevelChangedInfo(out groupId);
            int myGroupId = UserInfoManager.Instance.GetArmyGroupId();
            // Detail and members are reloaded only when the notified group is the player's own; a
            // level change in another group triggers no request.
            if (myGroupId > 0 && myGroupId == groupId)
            {
                ArmyGroupGetArmyGroupDetailInfo(groupId);
                ArmyGroupGetArmyGroupMemberList(groupId);
            }
            // Raised in every case, even when no reload was requested, so group views redraw from
            // whatever is cached.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedGroupInfo);
        }

        private void OnGroupDisbanded()
        {
            // Cleared first, so a flag left from an earlier disband cannot survive into this one;
            // it is set again below only during one of the listed fights.
            isDisbandWhileFight = false;
            
            // Views are told to redraw before the dialog logic below runs.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedGroupInfo);

            // The as cast yields null outside the PK main logic scene, and in that case the
            // disband dialog is shown at once.
            PKPKMainLogicScene scene = GecaoshoulieGameManager.Instance.currentLogicScene as PKPKMainLogicScene;
            if (scene == null)
            {
                ShowDisbandDialog();
                return;
            }
            // Only these three fight classes delay the dialog. In a PK scene with any other fight
            // class, nothing is shown now and the flag stays false, so TryToShowDisbandDialog will
            // show nothing later either.
            if (scene.showParam.fightClass is NewPk.Core.DestroyRebealFightClass
             || scene.showParam.fightClass is NewPk.Core.GuildBossFightClass
             || scene.showParam.fightClass is NewPk.Core.GuildRobFightClass)
            {
                //如果是在战斗中，先不通知，等战斗结束后再弹窗
                isDisbandWhileFight = true;
            }           
        }

        /// <summary>
        /// To be called once a fight ends; if the flag is not set it does nothing.
        /// </summary>
        public void TryToShowDisbandDialog()
        {
            if (!isDisbandWhileFight)
            {
                return;
            }
            // The flag is cleared before the dialog opens, so a second call shows nothing even if
            // the dialog is still on screen.
            isDisbandWhileFight = false;
            ShowDisbandDialog();        
            
        }

        private void ShowDisbandDialog()
        {
            // Both confirming and closing run BackToMainScene, so the player leaves the army-group
            // context either way.
            CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data()
                {
                    Text = Localization.GetTextByKey("armyGroup_groupDismissNotice"),
                    Mode = PanelDialog.Mode.Ok,
                    OnYes = BackToMainScene,
                    OnClosed = BackToMainScene
                });
        }

        private void OnDataNotifyGroupMergeChanged()
        {
            int groupId = 0;
            string groupName = "";
            // The group id and name of the merge notification are read from the data center.
            dataCenter.GetMergeGroupInfo(out groupId, out groupName);
            int myGroupId = UserInfoManager.Instance.GetArmyGroupId();

            // The windows are closed and the notice is shown only when the player has a group and
            // the notified group id differs from it. When the ids match, only the reloads at the
            // end run.
            if (myGroupId > 0 && myGroupId != groupId)
            {
                // Each merge window is closed only if the window manager reports it open, so
                // nothing is fetched just to close it.
                if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(GroupFindMergableGroupWindow).Name))
                {
                    CaltariaWinManager.GetWindow<GroupFindMergableGroupWindow>().Close();
                }
                if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(GroupMergeApplicantWindow).Name))
                {
                    CaltariaWinManager.GetWindow<GroupMergeApplicantWindow>().Close();
                }
                if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(GroupMergeWindow).Name))
                {
                    CaltariaWinManager.GetWindow<GroupMergeWindow>().Close();
                }
                // The notified group's name fills the localized merge notice.
                string text = Localization.GetTextFormatEx("armyGroup_groupMergedNotice", groupName);

                PanelDialog.Data data = new PanelDialog.Data()
                {
                    Text = text,
                    Mode = PanelDialog.Mode.Ok
                };
                // The OnClosed callback that re-enters the army-group scene is added only when the
                // active Unity scene has the name stored in scene config row 23; in other scenes
                // the dialog only closes.
                if (SceneManager.GetActiveScene().name == TcommLogicsceneinfo4ProtoArrayCsvHelper.GetById(23).unitySceneName)
                {
                    data.OnClosed = () => {
                        GecaoshoulieGameManager.Instance.EnterArmyGroupScene();
                    };
                }
                CaltariaWinManager.Show<PanelDialog>(data);
            }
            // These reloads run whatever the checks above decided, and they use the notified id
            // rather than the player's own id.
            ArmyGroupGetArmyGroupDetailInfo(groupId);
            ArmyGroupGetArmyGroupMemberList(groupId);
        }

        private void BackToMainScene()
        {
            // Enters the main scene only when the active Unity scene's name differs from the one
            // in scene config row 22, so a dialog closed there does not reload the scene.
            if (SceneManager.GetActiveScene().name != TcommLogicsceneinfo4ProtoArrayCsvHelper.GetById(22).unitySceneName)
            {
                GecaoshoulieGameManager.Instance.EnterMainScene();
            }
        }

        private void OnGroupKickYouOut()
        {
            int playerId = 0;
            dataCenter.GetKickoutInfo(out playerId);
            // The id read from the data center is passed to GetDutyName, and the name it returns
            // fills the sacked notice.
            string dutyName = ArmyGroupUtil.GetDutyName(playerId);

            // Only OnYes is set here, with no OnClosed, unlike ShowDisbandDialog, so closing the
            // dialog another way does not run BackToMainScene.
            CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data()
            {
                Text = Localization.GetTextFormatEx("armyGroup_sackedNotice", dutyName),
                Mode = PanelDialog.Mode.Ok,
                OnYes = () => 
                {
                    BackToMainScene();
                }
            });
            // Raised straight after the dialog is requested, without waiting for the player to
            // answer it.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedGroupInfo);
        }

        private void OnGroupJoinAccepted()
        {
            int groupId = 0;
            string groupName = "";
            dataCenter.GetJoinAcceptGroupInfo(out groupId, out groupName);

            // The cache gets a minimal entity with only id and name right away, so code reading
            // groupdId above zero (red-point checks, refresh calls) works before the full detail
            // arrives.
            this.GroupDataCache = new GroupDetailEntity()
            {
                groupdId = groupId,
                groupName = groupName
            };

            // Sent before the window closes and the full requests below go out, so views can
            // redraw at once with the id and name.
            CaltariaUnityEventManager.Send(ArmyGroupEvents.OnUpdatedGroupInfo);

            // The create/search window is closed whether or not it is open.
            CaltariaWinManager.GetWindow<GroupCreateRetrieveWindow>().Close();

            ArmyGroupGetArmyGroupDetailInfo(groupId);
            ArmyGroupGetArmyGroupMemberList(groupId);

            // The main scene's Unity name is looked up by the config's sceneName "MainScene". If
            // no row has that name, Find returns null.
            string mainSceneUnityName = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "MainScene").unitySceneName;
            if (SceneManager.GetActiveScene().name == mainSceneUnityName)
            {
                // In the main scene the dialog is shown at once; anywhere else the flag is set and
                // TryToShowJoinGroupAcceptedDialog shows it later.
                ShowJoinGroupAcceptedDialog();
            }
            else
            {
                isJoinGroupAccepted = true;
            }
        }

        /// <summary>
        /// Shows a join-accepted dialog that was deferred; if nothing is pending it returns at
        /// once.
        /// </summary>
        public void TryToShowJoinGroupAcceptedDialog()
        {
            if (!isJoinGroupAccepted)
            {
                return;
            }
 
            ShowJoinGroupAcceptedDialog();//去军团按钮回调中与之对应
            // Cleared after the dialog opens, the reverse of the order in TryToShowDisbandDialog.
            isJoinGroupAccepted=false;
        }

        private void ShowJoinGroupAcceptedDialog()
        {
            int groupId = 0;
            string groupName = "";
            // The group name is read from the data center again rather than passed in, so a
            // deferred dialog shows the last group stored there.
            dataCenter.GetJoinAcceptGroupInfo(out groupId, out groupName);
            PanelDialog dialog = CaltariaWinManager.GetWindow<PanelDialog>();
            dialog.Open();
            // Confirming enters the army-group scene, while declining or closing only closes the
            // create/search window.
            dialog.SetContent(new PanelDialog.Data()
                {
                    OnYes = () => { GecaoshoulieGameManager.Instance.EnterArmyGroupScene(); },
                    OnClosed = () => { CaltariaWinManager.GetWindow<GroupCreateRetrieveWindow>().Close(); },
                    OnNo = () => { CaltariaWinManager.GetWindow<GroupCreateRetrieveWindow>().Close(); },
                    YesLocal = "armyGroup_go",
                    NoLocal = "zan_bu_qian_wang",
                    Text = Localization.GetTextFormatEx("armyGroup_joinedNotice", groupName)
                });
        }

        private void OnDataNotifyInviteJoinArmyGroupChanged()
        {
            // Same main-scene lookup as in OnGroupJoinAccepted, which decides between showing now
            // and setting the deferral flag.
            string mainSceneUnityName = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "MainScene").unitySceneName;
            if (SceneManager.GetActiveScene().name == mainSceneUnityName)
            {
                ShowInvitedJoinGroupDialog();
            }
            else
            {
                isInvitedToJoinGroup = true;
            }
        }

        /// <summary>
        /// Shows an invitation that arrived outside the main scene; the flag is cleared after the
        /// dialog opens.
        /// </summary>
        public void TryToShowInvitedJoinGroupDialog()
        {
            if (!isInvitedToJoinGroup)
            {
                return;
            }
            ShowInvitedJoinGroupDialog();
            isInvitedToJoinGroup = false;
        }

        private void ShowInvitedJoinGroupDialog()
        {
            int inviteGroupId = 0;
            string groupName = "";
            string inviterName = "";
            // The inviter and group name from the data center fill the localized invitation text.
            dataCenter.GetInviteJoinInfo(out inviteGroupId, out inviterName, out groupName);

            ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data()
                {
                    text = Localization.GetTextFormatEx("yao_qing_nin_jia_ru_jun_tuan", inviterName, groupName),
                    confirmStr = Localization.GetTextByKey("tong_yi"),
                    cancelStr = Localization.GetTextByKey("ju_jue")
                });
            // Accepting closes the dialog and sends an ordinary join application for the inviting
            // group, so acceptance takes the same path as applying from the search window,
            // including its handler.
            dialog.confirmAction = (Button button) => 
            {
                dialog.Close();
                ArmyGroupApplyForArmyGroup(inviteGroupId);
            };
            // Refusing only closes the dialog; no request is sent.
            dialog.cancelAction = (Button button) =>
            {
                dialog.Close();
            };
        }


        private void OnGroupDutyChanged()
        {
            int newDuty = 0;
            int oldDuty = 0;
            // Both the new and old duty values come from the data center as ints.
            dataCenter.GetDutyChangeInfo(out newDuty, out oldDuty);
            string oldDutyName = ArmyGroupUtil.GetDutyName(oldDuty);
            string newDutyName = ArmyGroupUtil.GetDutyName(newDuty);
            // The duty values are compared as numbers: when the old value is greater than the new
            // one the relieved notice is used, otherwise the become notice. Example: old 3 and new
            // 1 picks the relieved text.
            Toast.ShowTip(oldDuty > newDuty 
                    ? Localization.GetTextFormatEx("armyGroup_relievedNotice", newDutyName) :
                    Localization.GetTextFormatEx("armyGroup_becomeNotice", oldDutyName));
            // The member list is reloaded so the duty shown in it and GetMyPermission reflect the
            // change.
            ArmyGroupGetArmyGroupMemberList(GroupDataCache.groupdId);
        }

        private void RemoveItemFromMergeApplicantCache(int lastMergeGroupOptId)
        {
            // FindIndex gives -1 when no applicant has that id, and the check below then skips the
            // removal.
            int deleteIndex = MergeApplicantsCache.FindIndex(m => m.armyGroupId == lastMergeGroupOptId);
            if (deleteIndex >= 0)
            {
                MergeApplicantsCache.RemoveAt(deleteIndex);
            }
        }

        public bool IsMember(int id)
        {
            // Relies on MemberCache having been loaded, and compares against the cached list, not
            // the server.
            return MemberCache.Exists(obj => obj.member.playerId == id);
        }

        private void CheckQuestionTime()
        {
            float morningBegin;
            float morningEnd;
            float currentTime;
            // The three values come from ArmyGroupUtil; the 24 * 60 * 60 below treats them as
            // seconds of the day.
            ArmyGroupUtil.GetQuestionTime(out morningBegin, out morningEnd, out currentTime);

            float waitTime = 0f;
            if (currentTime < morningBegin)
            {
                // Before the window, wait until it opens. Example: begin 36000, current 30000
                // gives 6000 seconds.
                waitTime = morningBegin - currentTime;
            }
            else if (currentTime > morningEnd)
            {
                // After the window, wait until it opens the next day. Example: begin 36000,
                // current 50000 gives 86400 + 36000 - 50000 = 72400 seconds.
                waitTime = 24 * 60 * 60 + morningBegin - currentTime;
            }
            else
            {
                // Inside the window, wait until it closes. At exactly morningEnd this gives 0, so
                // the timer fires right away and the next check falls into the branch above.
                waitTime = morningEnd - currentTime;
            }

            // The timeout is attached to this manager's gameObject and calls SendNotifyEvents when
            // it elapses.
            RealTimeOut.Create(gameObject, SendNotifyEvents, waitTime);
        }

        private void SendNotifyEvents()
        {
            // Red-point listeners recompute their state, which lets CheckGroupQuestionRedPoint
            // switch on or off as the window opens or closes.
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
            // Re-arms the timer, so each firing schedules the next window edge.
            CheckQuestionTime();
        }

        public static bool CheckGroupQuestionRedPoint()
        {
            // A stored login option set to true suppresses the red point whatever the time.
            bool flag = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("GroupQuestionRedPoint");
            if (flag)
            {
                return false;
            }
            // InstanceWithNotCreate is used so the check does not create the manager; with no
            // manager or no group (id 0 or less) there is no red point.
            if (ArmyGroupManager.InstanceWithNotCreate != null && ArmyGroupManager.InstanceWithNotCreate.GroupDataCache.groupdId > 0)
            {
                float morningBegin;
                float morningEnd;
                float currentTime;
                ArmyGroupUtil.GetQuestionTime(out morningBegin, out morningEnd, out currentTime);
                // Both ends of the window count as inside, so the red point shows from
                // morningBegin through morningEnd.
                if (currentTime < morningBegin || currentTime > morningEnd)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same check as the question red point, but it uses its own stored option and
        /// ArmyGroupUtil.GetRoastTime for the window.
        /// </summary>
        public static bool CheckGroupRoastRedPoint()
        {
            bool flag = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("GroupRoastRedPoint");
            if (flag)
            {
                return false;
            }
            if (ArmyGroupManager.InstanceWithNotCreate != null && ArmyGroupManager.InstanceWithNotCreate.GroupDataCache.groupdId > 0)
            {
                float morningBegin;
                float morningEnd;
                float currentTime;
                ArmyGroupUtil.GetRoastTime(out morningBegin, out morningEnd, out currentTime);
                if (currentTime < morningBegin || currentTime > morningEnd)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Callback
        /// <summary>
        /// The 4CallBack methods pass the raw protobuf response to the caller's callback. These
        /// calls update no cache here and raise no event, so callers must refresh any shared state
        /// themselves.
        /// </summary>
        public void ArmyGroupGetArmyGroupList4CallBack(int playerId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupGetArmyGroupList4CallBack(playerId, callBack);
        }

        /// <summary>
        /// 完成军团创建（回调版本）
        /// </summary>
        public void ArmyGroupCreateArmyGroup4CallBack(string armyGroupName, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupCreateArmyGroup4CallBack(armyGroupName, callBack);
        }
        /// <summary>
        /// 完成军团查询（回调版本）
        /// </summary>
        public void ArmyGroupQueryArmyGroup4CallBack(string inputText, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupQueryArmyGroup4CallBack(inputText, callBack);
        }
       

        /// <summary>
        /// 军团申请入团（回调版本）
        /// </summary>
        public void ArmyGroupApplyForArmyGroup4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupApplyForArmyGroup4CallBack(groupId, callBack);
        }

        /// <summary>
        /// 军团撤销申请入团（回调版本）
        /// </summary>
        public void ArmyGroupWithdrawApplicationArmyGroup4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupWithdrawApplicationArmyGroup4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 完成军团主界面信息（回调版本）
        /// </summary>
        public void ArmyGroupGetArmyGroupHallInfo4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            // This request has no Handle counterpart in this class; the callback is the only way
            // its response is seen here.
            net.RequestArmyGroupGetArmyGroupHallInfo4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 完成军团信息（军团详情）（回调版本）
        /// </summary>
        public void ArmyGroupGetArmyGroupDetailInfo4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupGetArmyGroupDetailInfo4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 完成军团成员列表（回调版本）
        /// </summary>
        public void ArmyGroupGetArmyGroupMemberList4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupGetArmyGroupMemberList4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 完成退出军团（回调版本）
        /// </summary>
        public void ArmyGroupExitArmyGroup4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupExitArmyGroup4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 完成军团申请成员列表（回调版本）
        /// </summary>
        public void ArmyGroupGetApplyArmyGroupList4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupGetApplyArmyGroupList4CallBack(groupId, callBack);
        }
       
       
        /// <summary>
        /// 编辑军团公告（回调版本）
        /// </summary>
        public void ArmyGroupEditArmyGroupNotice4CallBack(int groupId, string noticeContent, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupEditArmyGroupNotice4CallBack(groupId, noticeContent, callBack);
        }
        /// <summary>
        /// 解散军团（回调版本）
        /// </summary>
        public void ArmyGroupDisbandArmyGroup4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupDisbandArmyGroup4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 撤销默认军团（回调版本）
        /// </summary>
        public void ArmyGroupWithdrawDisbandArmyGroup4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupWithdrawDisbandArmyGroup4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 军团开除（回调版本）
        /// </summary>
        public void ArmyGroupKickOutArmyGroupMember4CallBack(int groupId, int kickOutPlayerId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupKickOutArmyGroupMember4CallBack(groupId, kickOutPlayerId, callBack);
        }
        /// <summary>
        /// 军团任职（回调版本）
        /// </summary>
        public void ArmyGroupPromotionArmyGroupMember4CallBack(int groupId, int playerId, int duty, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupPromotionArmyGroupMember4CallBack(groupId, playerId, duty, callBack);
        }
       
        /// <summary>
        /// 同意加入军团（回调版本）
        /// </summary>
        public void ArmyGroupAcceptArmyGroupApplication4CallBack(int groupId, int acceptPlayerId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupAcceptArmyGroupApplication4CallBack(groupId, acceptPlayerId, callBack);
        }
        /// <summary>
        /// 拒绝加入军团（回调版本）
        /// </summary>
        public void ArmyGroupDiscardArmyGroupApplication4CallBack(int groupId, int discardPlayerId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupDiscardArmyGroupApplication4CallBack(groupId, discardPlayerId, callBack);
        }
        /// <summary>
        /// 设置入团条件（回调版本）
        /// </summary>
        public void ArmyGroupSettingArmyGroupCondition4CallBack(int groupId, int conditionCheck, int activityLimit, int fightLimit, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupSettingArmyGroupCondition4CallBack(
                groupId,
                conditionCheck,
                activityLimit,
                fightLimit,
                callBack);
        }

        /// <summary>
        /// 全部拒绝加入军团（回调版本）
        /// </summary>
        public void ArmyGroupDiscardAllApplication4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupDiscardAllApplication4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 军团免职（回调版本）
        /// </summary>
        public void ArmyGroupRelieveDuty4CallBack(int groupId, int playerId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupRelieveDuty4CallBack(groupId, playerId, callBack);
        }

        /// <summary>
        /// 完成查询可供合并的军团列表（回调版本）
        /// </summary>
        public void ArmyGroupGetArmyGroupListForMerge4CallBack(string inputText, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupGetArmyGroupListForMerge4CallBack(inputText, callBack);
        }

        /// <summary>
        /// 军团申请跟某军团合并（回调版本）
        /// </summary>
        public void ArmyGroupApplyMerge4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupApplyMerge4CallBack(groupId, callBack);
        }

        /// <summary>
        /// 军团撤销跟某军团合并的申请（回调版本）
        /// </summary>
        public void ArmyGroupWithdrawMergeApplication4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupWithdrawMergeApplication4CallBack(groupId, callBack);
        }

        /// <summary>
        /// 查询军团合并申请者列表（回调版本）
        /// </summary>
        public void ArmyGroupGetMergeApplicationList4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupGetMergeApplicationList4CallBack(callBack);
        }
        /// <summary>
        /// 军团同意合并申请（回调版本）
        /// </summary>
        public void ArmyGroupAcceptMergeApplication4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupAcceptMergeApplication4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 军团拒绝合并申请（回调版本）
        /// </summary>
        public void ArmyGroupDiscardMergeApplication4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupDiscardMergeApplication4CallBack(groupId, callBack);
        }
        /// <summary>
        /// 军团拒绝所有申请军团合并（回调版本）
        /// </summary>
        public void ArmyGroupDiscardAllMergeApplication4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupDiscardAllMergeApplication4CallBack(callBack);
        }
        /// <summary>
        /// 军团检查队伍人数是否达标（回调版本）
        /// </summary>
        public void ArmyGroupCheckMerge4CallBack(int groupId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupCheckMerge4CallBack(groupId, callBack);
        }

        public void ArmyGroupInviteJoinArmyGroup4CallBack(int invitePlayerId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupInviteJoinArmyGroup4CallBack(invitePlayerId, callBack);
        }
        /// <summary>
        /// 完成膜拜列表（回调版本）
        /// </summary>
        public void ArmyGroupGetWorshipList4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {
            // The worship requests exist only in callback form; this class keeps no worship state.
            net.RequestArmyGroupGetWorshipList4CallBack(callBack);
        }
        /// <summary>
        /// 完成成员膜拜（回调版本）
        /// </summary>
        public void ArmyGroupDoWorship4CallBack(int worshipPlayerId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupDoWorship4CallBack(worshipPlayerId, callBack);
        }
        /// <summary>
        /// 完成膜拜记录列表（回调版本）
        /// </summary>
        public void ArmyGroupGetWorshipRecordList4CallBack(int targetPlayerId, System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupGetWorshipRecordList4CallBack(targetPlayerId, callBack);
        }
        /// <summary>
        /// 完成军团贡献值（军团捐赠每日统计界面）回调版本
        /// </summary>
        public void ArmyGroupGetContributionInfo4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupGetContributionInfo4CallBack(callBack);
        }
        /// <summary>
        /// 军团进行捐赠（回调版本）
        /// </summary>
        public void ArmyGroupDoContribution4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {
            net.RequestArmyGroupDoContribution4CallBack(callBack);
        }

        public bool CheckArmyGroupBossCondition()
        {
            // A group id of 0 or less means the player has no group; the toast explains why and
            // false is returned.
            if (UserInfoManager.Instance.GetArmyGroupId() <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("ni_xu_yao_xian_jia_ru_yi_ge_jun_tuan"));
                return false;
            }
            // The required level comes from the first level-config row whose openLegionBoss is
            // non-zero; if no row has it set, Find returns null.
            var mlegionConf = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(c => c.openLegionBoss != 0);
            var group = GroupDataCache;
            //军团活动配置表
            //军团等级不足
            if (group.level < mlegionConf.level)
            {
                // The toast gets the missing levels as an argument; example: group level 3 and
                // required level 5 pass 2.
                Toast.ShowTip(Localization.GetTextByKey("GroupMainWindow.cs.jun_tuan_deng_ji_cha"), (mlegionConf.level - group.level));
                return false;
            }
            
            
            // Passing both the group check and the level check allows the boss activity.
            return true;
        }
        /// <summary>
        /// The roast activity needs only group membership; no level check is made.
        /// </summary>
        public bool CheckArmyGroupRoastCondition()
        {
            if (UserInfoManager.Instance.GetArmyGroupId() <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("ni_xu_yao_xian_jia_ru_yi_ge_jun_tuan"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same membership-only check as the roast condition, for the question activity.
        /// </summary>
        public bool CheckArmyGroupQuestionCondition()
        {
            if (UserInfoManager.Instance.GetArmyGroupId() <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("ni_xu_yao_xian_jia_ru_yi_ge_jun_tuan"));
                return false;
            }
            return true;
        }
        #endregion
    }   // class ArmyGroupManager: END

}   // module Army: END
