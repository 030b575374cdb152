/*
 * Builds team-raid protobuf requests from plain arguments and queues each one with
 * ProtoBufRPCUtil.addReqTask, paired with a reply handler. Most replies are cast to the matching
 * response type and forwarded to the global TeamRaidManager singleton, which holds the resulting
 * state; this class keeps no fields of its own. There are two exceptions. The fight-settlement
 * reply is only logged, and the mop-up overload that takes a callback hands the raw reply to the
 * caller instead of the manager. A request method returns as soon as its task is queued, so the
 * outcome reaches the client only through the handler.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common;
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.common.util;
using Telderix.UI;

namespace Telderix.Net
{
	public class TeamRaidNet
	{
		/// <summary>
		/// Holds no state, so separate instances behave the same.
		/// </summary>
		public TeamRaidNet()
		{
		}

		/// <summary>
		/// 组队_创建队伍
		/// </summary>
		public void RequestTeamRaidCreateTeam (int raidUnionId)
		{
			TeamRaidCreateTeamProtoBufRequest req = new TeamRaidCreateTeamProtoBufRequest ();
			req.raidUnionId = raidUnionId;
			// The handler is passed as a delegate, and the reply arrives later through it rather
			// than as a return value.
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidCreateTeamProtoBufResponse);
		}

		private void HandleTeamRaidCreateTeamProtoBufResponse (IExtensible obj)
		{
			// The as-cast yields null when the reply is some other type, and that null is passed
			// to the manager unchanged. Every typed handler in this class follows the same
			// pattern.
			TeamRaidCreateTeamProtoBufResponse response = obj as TeamRaidCreateTeamProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidCreateTeam (response);
		}

		/// <summary>
		/// 组队_解散队员
		/// </summary>
		public void RequestTeamRaidDismissTeammate (List<FellowIdZonePair> fellowIdZonePair)
		{
			TeamRaidDismissTeammateProtoBufRequest req = new TeamRaidDismissTeammateProtoBufRequest ();
			// Each pair in the list becomes one entry of the request, so one call can name several
			// teammates.
			req.fellowIdZonePair.AddRange (fellowIdZonePair);
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidDismissTeammateProtoBufResponse);
		}

		private void HandleTeamRaidDismissTeammateProtoBufResponse (IExtensible obj)
		{
            TeamRaidDismissTeammateProtoBufResponse response = obj as TeamRaidDismissTeammateProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidDismissTeammate(response);
		}

        /// <summary>
        /// 组队_离开队伍(战斗中)
        /// </summary>
        public void RequestTeamRaidLeaveTeamInFight(FellowIdZonePair fellodIdZonePair)
        {
			// Sends the same request type as RequestTeamRaidDismissTeammate, carrying exactly one
			// pair.
			TeamRaidDismissTeammateProtoBufRequest req = new TeamRaidDismissTeammateProtoBufRequest ();
			req.fellowIdZonePair.Add(fellodIdZonePair);
			// Only the reply handler differs from the dismiss call. Here the reply goes to
			// HandleTeamRaidLeaveTeamInFight on the manager instead of
			// HandleTeamRaidDismissTeammate.
			ProtoBufRPCUtil.addReqTask (req, HandleRequestTeamRaidLeaveTeamInFight);
		}

		private void HandleRequestTeamRaidLeaveTeamInFight (IExtensible obj)
		{
            // The reply is cast to the dismiss response type, because the request sent was a
            // dismiss request.
            TeamRaidDismissTeammateProtoBufResponse response = obj as TeamRaidDismissTeammateProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidLeaveTeamInFight(response);
		}

        /// <summary>
        /// 组队_加入队伍
        /// </summary>
        public void RequestTeamRaidJoinTeam( long targetTeamId , string captainAuthorize , int targetZoneId , int raidUnionId  )
		{
            TeamRaidJoinTeamProtoBufRequest req = new TeamRaidJoinTeamProtoBufRequest();
            req.targetTeamId = targetTeamId;
            // The authorization string is forwarded as given, and no check is made here for null
            // or empty values.
            req.captainAuthorize = captainAuthorize;
            req.targetZoneId = targetZoneId;
            req.raidUnionId = raidUnionId;
            ProtoBufRPCUtil.addReqTask(req, HandleTeamRaidJoinTeamProtoBufResponse);
		}

		private void HandleTeamRaidJoinTeamProtoBufResponse (IExtensible obj)
		{
			TeamRaidJoinTeamProtoBufResponse response = obj as TeamRaidJoinTeamProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidJoinTeam (response);
		}

		/// <summary>
		/// 组队_邀请队伍
		/// </summary>
		public void RequestTeamRaidInviteTeam(int targetTeammateId, string targetTeammateAuthroze, int intiveType, int zoneId)
		{
            TeamRaidInviteTeamProtoBufRequest req = new TeamRaidInviteTeamProtoBufRequest();
            req.targetTeammateId = targetTeammateId;
            req.targetTeammateAuthroze = targetTeammateAuthroze;
            req.intiveType = intiveType;
            // The zoneId parameter is stored in the field named targetZoneId, while the other
            // three fields take their argument names directly.
            req.targetZoneId = zoneId;

            ProtoBufRPCUtil.addReqTask(req, HandleTeamRaidInviteTeamProtoBufResponse);
		}

		private void HandleTeamRaidInviteTeamProtoBufResponse (IExtensible obj)
		{
			TeamRaidInviteTeamProtoBufResponse response = obj as TeamRaidInviteTeamProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidInviteTeam (response);
		}

		/// <summary>
		/// 组队_立即开战
		/// </summary>
		public void RequestTeamRaidActivateFight()
		{
			// No fields are set, so the request body holds only defaults.
			TeamRaidActivateFightProtoBufRequest req = new TeamRaidActivateFightProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidActivateFightProtoBufResponse);
		}

		private void HandleTeamRaidActivateFightProtoBufResponse (IExtensible obj)
		{
			TeamRaidActivateFightProtoBufResponse response = obj as TeamRaidActivateFightProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidActivateFight (response);
		}

		/// <summary>
		/// 组队_战斗结算
		/// </summary>
		public void RequestTeamRaidAccumulateFight(TeamPkReport report)
		{
            TeamRaidAccumulateFightProtoBufRequest req = new TeamRaidAccumulateFightProtoBufRequest();
            // topicSeq is sent as 0 whatever the report contains.
            req.topicSeq = 0;
            // The bool result is encoded as an int: true sends 1 and false sends 0.
            req.isWin = report.isWin ? 1 : 0;
            // The nested common fight report copies four fields from the report, with pkFightNo
            // going into pkTicketNo.
            req.raidUnionId = report.raidUnionId;
            //组队
            req.commFightReport = new net.telderix.gecaoshoulie.mgameproto.common.CommFightReport()
            {
                pkTicketNo = report.pkFightNo,
                mapId = report.mapId,
                fightType = report.fightType,
                dpsInfo = report.dpsInfo,
            };

			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidAccumulateFightProtoBufResponse);
		}

		private void HandleTeamRaidAccumulateFightProtoBufResponse (IExtensible obj)
		{
			// The cast result is never used, and nothing is forwarded to TeamRaidManager, so a
			// settlement reply changes no client state through this class.
			TeamRaidAccumulateFightProtoBufResponse response = obj as TeamRaidAccumulateFightProtoBufResponse;
            //组队 队伍战斗结算（沉默处理）
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("收到组队战斗结算应答，沉默处理");
            }
		}

		/// <summary>
		/// 组队_查询队伍(根据军团查询队伍)
		/// </summary>
		public void RequestTeamRaidGetAvailableTeam(int targetRaidUnionId)
		{
			TeamRaidGetAvailableTeamProtoBufRequest req = new TeamRaidGetAvailableTeamProtoBufRequest ();
			// The union to search is whatever the caller passes, and it is not required to match
			// the union the player's team belongs to.
			req.targetRaidUnionId = targetRaidUnionId;
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidGetAvailableTeamProtoBufResponse);
		}

		private void HandleTeamRaidGetAvailableTeamProtoBufResponse (IExtensible obj)
		{
			TeamRaidGetAvailableTeamProtoBufResponse response = obj as TeamRaidGetAvailableTeamProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidGetAvailableTeam(response);
		}

		/// <summary>
		/// 组队_切换组队模式(快速加入开关)
		/// </summary>
		public void RequestTeamRaidSwitchAutoJoinMode()
		{
			// No fields are set, so the request carries no target mode. The resulting mode can
			// only be learned from the reply.
			TeamRaidSwitchAutoJoinModeProtoBufRequest req = new TeamRaidSwitchAutoJoinModeProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidSwitchAutoJoinModeProtoBufResponse);
		}

		private void HandleTeamRaidSwitchAutoJoinModeProtoBufResponse (IExtensible obj)
		{
			TeamRaidSwitchAutoJoinModeProtoBufResponse response = obj as TeamRaidSwitchAutoJoinModeProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidSwitchAutoJoinMode( response );
		}

		/// <summary>
		/// 更换机兵
		/// </summary>
		public void RequestTeamRaidChangeMechas(List<int> mechaId )
		{
			TeamRaidChangeMechasProtoBufRequest req = new TeamRaidChangeMechasProtoBufRequest ();
			// Each ID becomes one entry of the repeated mechaId field, in list order.
			req.mechaId.AddRange (mechaId);
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidChangeMechasProtoBufResponse);
		}

		private void HandleTeamRaidChangeMechasProtoBufResponse (IExtensible obj)
		{
			TeamRaidChangeMechasProtoBufResponse response = obj as TeamRaidChangeMechasProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidChangeMechas( response );
		}

		/// <summary>
		/// 组队_切换军团
		/// </summary>
		public void RequestTeamRaidChangeRaidUnionId(int targetRaidUnionId,int isRealyChange)
		{
			TeamRaidChangeRaidUnionIdProtoBufRequest req = new TeamRaidChangeRaidUnionIdProtoBufRequest ();
			req.targetRaidUnionId = targetRaidUnionId;
			// The int flag is passed through unchanged, and its accepted values are not checked
			// here.
			req.isRealyChange = isRealyChange;
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidChangeRaidUnionIdProtoBufResponse);
		}

		private void HandleTeamRaidChangeRaidUnionIdProtoBufResponse (IExtensible obj)
		{
			TeamRaidChangeRaidUnionIdProtoBufResponse response = obj as TeamRaidChangeRaidUnionIdProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidChangeRaidUnionId( response );
		}

		/// <summary>
		/// 组队_查询机器人队长列表
		/// </summary>
		public void RequestTeamRaidGetRobotList()
		{
			// No fields are set, so the request carries no filter.
			TeamRaidGetRobotListProtoBufRequest req = new TeamRaidGetRobotListProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidGetRobotListProtoBufResponse);
		}

		private void HandleTeamRaidGetRobotListProtoBufResponse (IExtensible obj)
		{
			TeamRaidGetRobotListProtoBufResponse response = obj as TeamRaidGetRobotListProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidGetRobotList( response );
		}

		/// <summary>
		/// 组队_附近玩家列表
		/// </summary>
		public void RequestTeamRaidGetNearByPlayerList()
		{
			TeamRaidGetPlayerNearByProtoBufRequest req = new TeamRaidGetPlayerNearByProtoBufRequest ();
			// Both the scene manager and its player are null-checked before the position is read.
			// If either is missing, the request still goes out, carrying coordinates 0, 0.
			if( GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.InstanceWithNotCreate != null &&
			   GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.InstanceWithNotCreate.player != null )
			{
				// World X is sent as longitude and Z, the ground plane in Unity's Y-up space, as
				// latitude, and height is dropped. For example, a player at (12.5, 3, -40) sends
				// longitude 12.5 and latitude -40.
				req.longitude = GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.InstanceWithNotCreate.player.cachedTransform.position.x;
				req.latitude = GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.InstanceWithNotCreate.player.cachedTransform.position.z;
			}
			else
			{
				// On the wire, these zeros look the same as a player standing at the world origin.
				req.longitude = 0;
				req.latitude = 0;
			}
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidGetNearByPlayerListProtoBufResponse);
		}

		private void HandleTeamRaidGetNearByPlayerListProtoBufResponse (IExtensible obj)
		{
			TeamRaidGetPlayerNearByProtoBufResponse response = obj as TeamRaidGetPlayerNearByProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidGetPlayersNearBy( response );
		}

		/// <summary>
		/// 组队_查询队伍在线状态
		/// </summary>
		public void RequestTeamRaidQueryInviteStatus(List<long> teamId)
		{
			TeamRaidQueryInviteStatusProtoBufRequest req = new TeamRaidQueryInviteStatusProtoBufRequest ();
			// Each team ID becomes one entry of the repeated teamId field, so one request can
			// query several teams.
			req.teamId.AddRange (teamId);
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidQueryInviteStatusProtoBufResponse);
		}

		private void HandleTeamRaidQueryInviteStatusProtoBufResponse (IExtensible obj)
		{
			TeamRaidQueryInviteStatusProtoBufResponse response = obj as TeamRaidQueryInviteStatusProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidQueryInviteStatus( response );
		}

		/// <summary>
		/// 组队_查询召集令
		/// </summary>
		public void RequestTeamRaidGetAvailableFellows(int queryType)
		{
			TeamRaidGetAvailableFellowsProtoBufRequest req = new TeamRaidGetAvailableFellowsProtoBufRequest ();
			// queryType is forwarded unchanged, and its meaning is left to the server and the
			// manager.
			req.queryType = queryType;
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidGetAvailableFellowsProtoBufResponse);
		}

		private void HandleTeamRaidGetAvailableFellowsProtoBufResponse (IExtensible obj)
		{
			TeamRaidGetAvailableFellowsProtoBufResponse response = obj as TeamRaidGetAvailableFellowsProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidGetAvailableFellows( response );
		}

		/// <summary>
		/// 组队_扫荡
		/// </summary>
		public void RequestTeamRaidMopUp(int targetRaidUnionId, int mopUpTimes )
		{
			TeamRaidMopUpProtoBufRequest req = new TeamRaidMopUpProtoBufRequest ();
			req.targetRaidUnionId = targetRaidUnionId;
			// mopUpTimes is sent as given, and no lower or upper bound is applied here.
			req.mopUpTimes = mopUpTimes;
			ProtoBufRPCUtil.addReqTask (req, HandleTeamRaidMopUpProtoBufResponse);
		}

		private void HandleTeamRaidMopUpProtoBufResponse (IExtensible obj)
		{
			TeamRaidMopUpProtoBufResponse response = obj as TeamRaidMopUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.HandleTeamRaidMopUp( response );
		}

		/// <summary>
		/// 组队_扫荡
		/// </summary>
		public void RequestTeamRaidMopUp4CallBack(int targetRaidUnionId, int mopUpTimes,Action<IExtensible> callBack)
		{
			// Builds the same request as RequestTeamRaidMopUp, but the reply goes to callBack and
			// TeamRaidManager.HandleTeamRaidMopUp is not called.
			TeamRaidMopUpProtoBufRequest req = new TeamRaidMopUpProtoBufRequest ();
			req.targetRaidUnionId = targetRaidUnionId;
			req.mopUpTimes = mopUpTimes;
			// The callback receives the untyped IExtensible and must cast it to
			// TeamRaidMopUpProtoBufResponse itself.
			ProtoBufRPCUtil.addReqTask (req, callBack);
		}
	}
}
