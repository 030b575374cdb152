/*
 * Two plain data holders: one pairs a team invitation notice with the time it arrived, the other
 * wraps a team application notice.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.social.team;

namespace Telderix.UI
{
	public class InvitationMessage
	{
		public DataNotifyTeamInvitationChanged invitationInfo;
		public long arriveTime;
	}

	public class ApplicationMessage
	{
		public DataNotifyTeamApplyChanged applicationInfo;
	}
}
