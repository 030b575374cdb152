namespace Telderix.NewPk
{
	/// <summary>
	/// Target type of an aura passive skill, passed as int to BLPassiveSkill.GetTargetRoles.
	/// </summary>
	public enum BLSkillTargetType
	{
		/// <summary>
		/// 全小队: every normal NPC of the holder's own role collection.
		/// </summary>
		ALL_MYSIDE = 1,
	}
}
