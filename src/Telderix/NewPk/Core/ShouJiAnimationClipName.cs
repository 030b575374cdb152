namespace Telderix.NewPk.Core
{
	/// <summary>
	/// Names of the hit-reaction (受击) animation clips, as BLLogicAnimator knows them.
	/// </summary>
	public static class ShouJiAnimationClipName
	{
		/// <summary>
		/// 重受击: the heavy hit, also played when a shield breaks.
		/// </summary>
		public const string zhongshouji = "zhongshouji";
	}
}
