namespace Telderix.MainScene {

/// <summary>
/// 任务状态 
/// </summary>
public enum MainSceneTaskState {

	/// <summary>
	/// 未领取 
	/// </summary>
	NotRecevie,

	/// <summary>
	/// 可领取
	/// </summary>
	CanReceive,

	/// <summary>
	/// 任务进行中
	/// </summary>
	InProgress,

	/// <summary>
	/// 任务完成
	/// </summary>
	Completed,

	/// <summary>
	/// 已领取
	/// </summary>
	Rewarded,

}

}
