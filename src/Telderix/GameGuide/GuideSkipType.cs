namespace Telderix.GameGuide
{
	/// <summary>
	/// GuideProcessEntity.isSkip: 1 once the player skipped the guide.
	/// </summary>
	public enum GuideSkipType
	{
		Skip = 1,
	}
}
