namespace Telderix.GameGuide
{
	/// <summary>
	/// A step's entry in stopeTypes: 1 freezes game time (GameGuideManager.PauseGame); a step with none gets FollowClickConfig, which leaves time running.
	/// </summary>
	public enum EnumGuideStopType
	{
		//不定屏，按点击配置走
		FollowClickConfig = 0,
	}
}
