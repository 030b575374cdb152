namespace Telderix.GameGuide
{
	/// <summary>
	/// A step's entry in skipTypes: 1 lets the player skip the guide there (PlayGuide.CanSkipGuide); a step with none gets None.
	/// </summary>
	public enum EnumGuideSkipType
	{
		//不可跳过
		None = 0,
	}
}
