/*
 * Holds string constants used as team event names. Each constant's value is the same text as its
 * identifier, so code that compares the raw string and code that uses the constant agree. The
 * class has no members other than these constants.
 */
using UnityEngine;
using ProtoBuf;


using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dungeon;
using net.telderix.gecaoshoulie.mgameproto.team;

namespace Telderix.Net
{
    public class TeamEvents
    {
        public const string RaidInfosReceived = "RaidInfosReceived";
		public const string AvailableTeamInfosReceived = "AvailableTeamInfosReceived";
		public const string TeamInfoChanged = "TeamInfoChanged";
		//组队邀请列表发生了变化(有新邀请或者删除邀请)
		public const string TeamInvitationChanged = "TeamInvitationChanged";
		//申请列表有变化
		public const string TeamApplicationChanged = "TeamApplicationChanged";
		//机器人助手战机列表获取到
		public const string RobotTeammateListReceived = "RobotTeammateListReceived";
		//附近玩家
		public const string NearByPlaysReceived = "NearByPlaysReceived";
		//好友邀请
		public const string FellowsInvitationListReceived = "FellowsInvitationListReceived";
		//本服务器队伍宝箱列表(获取本服务器队伍战斗)
		public const string TeamSweepResultsReceived = "TeamSweepResultsReceived";
    }
}
