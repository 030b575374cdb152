namespace Telderix.GameGuide
{
	/// <summary>
	/// A step's guide type as written in a guide's guideTypes list (the values of GameGuideType); a step with none gets WaitClick.
	/// </summary>
	public enum EnumGuideType
	{
		//等待点击目标（GameGuideType.Force）
		WaitClick = 1,
	}
}
