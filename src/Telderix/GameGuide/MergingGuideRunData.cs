namespace Telderix.GameGuide
{
	/// <summary>
	/// 用于合并的，合并的时候，每个子引导的点击坐标不应该一起放入去分析，要用这个
	/// </summary>
	public class MergingGuideRunData
	{
		/// <summary>
		/// 这个子引导的触发点，也可以简单理解正在点击的坐标
		/// </summary>
		public GuideTrigger trigger;
		/// <summary>
		/// 这个子引导启动的时候返回的一个实体，包含了引导id和关联的步骤属性
		/// 用于后续查找坐标，引导id不能去监听framework层的guidestart事件，
		/// 因为framework层的引导可能是副引导，业务层会把多个副引导合成一个启动
		/// 那么作为监听器这边还会收到被引起的副引导的回调，但是业务层没有把这个句柄传出去。
		/// 所有要返回一个实体，要监听实体进入和退出
		/// </summary>
		public GuideEntity entity;
		/// <summary>
		/// 这个子引导引导的触发器
		/// </summary>
		public GuideObject condition;
	}
}
