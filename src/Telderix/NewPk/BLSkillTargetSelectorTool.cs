/*
 * Maps a numeric target select type id to the shared instance of one selector class; for example,
 * 4 returns the SelfAllRoles selector. Each call for the same id returns the same object.
 */
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	public class BLSkillTargetSelectorTool
	{
		public static BLSkillTargetSelector NewBLSkillTargetSelector(int selectTypeId, Role sender)
		{
			switch (selectTypeId)
			{
				case 1:
					{
						return AllRolesBLSkillTargetSelector.NewAllRolesBLSkillTargetSelector();
					}
				case 2:
					{
						return OtherSidePresentedRolesBLSkillTargetSelector.NewOtherSidePresentedRolesBLSkillTargetSelector();
					}
				case 3:
					{
						return SelfPresentedRolesBLSkillTargetSelector.NewSelfPresentedRolesBLSkillTargetSelector();
					}
				case 4:
					{
						return SelfAllRolesBLSkillTargetSelector.NewSelfAllRolesBLSkillTargetSelector();
					}
				case 5:
					{
						return OurTeamPresentedRolesBLSkillTargetSelector.NewOurTeamPresentedRolesBLSkillTargetSelector();
					}
				case 6:
					{
						return OurTeamAllRolesBLSkillTargetSelector.NewOurTeamAllRolesBLSkillTargetSelector();
					}
				// Any id outside 1 to 6 logs an error when error logging is on and returns null,
				// so callers must handle null.
				default:
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("不应该走到这里，肯定有参数填错了| selectTypeId=" + selectTypeId);
					}
					return null;
			}
		}
	}
}
