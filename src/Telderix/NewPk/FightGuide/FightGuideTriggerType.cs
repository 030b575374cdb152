namespace Telderix.NewPk.FightGuide
{
	/// <summary>
	/// First field of a guide's triggerParam (TguideinfoGuideinfo4Proto), as the main guide reads
	/// it in GameGuideFactory.
	/// </summary>
	public enum FightGuideTriggerType
	{
		/// <summary>
		/// "4;levelId": the guide belongs to the PVE level levelId (the feature unlocks once that
		/// level is passed).
		/// </summary>
		EnterPveLevel = 4,
	}
}
