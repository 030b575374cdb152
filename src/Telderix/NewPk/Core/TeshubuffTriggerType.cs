namespace Telderix.NewPk.Core
{
	/// <summary>
	/// Skill trigger ids (TblskillTrigger rows) of the special buffs a shield hangs on its role;
	/// passed as int to BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger/YichuTeshuBuffByTrigger.
	/// Ids 1 to 3 are taken by the revive, switch and skill buffs, so these follow them.
	/// </summary>
	public enum TeshubuffTriggerType
	{
		/// <summary>
		/// 霸体: held while the shield has strength.
		/// </summary>
		SUPER_ARMOR = 4,

		/// <summary>
		/// 破盾: hung on a boss outside PvP when its shield breaks.
		/// </summary>
		LEAD_BROKEN = 5,
	}
}
