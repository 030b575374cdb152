namespace Telderix.GameGuide
{
	/// <summary>
	/// GuideProcessEntity.hasDone: 1 once the guide is finished.
	/// </summary>
	public enum GuideOperateLogicFinishType
	{
		Has_Done = 1,
	}
}
