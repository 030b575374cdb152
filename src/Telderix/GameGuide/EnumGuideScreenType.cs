namespace Telderix.GameGuide
{
	/// <summary>
	/// A step's entry in screenTypes: 1 dims the screen (GuideWindow.SetDarkBackground); a step with none gets FollowClickConfig, which leaves it lit.
	/// </summary>
	public enum EnumGuideScreenType
	{
		//不暗屏，按点击配置走
		FollowClickConfig = 0,
	}
}
