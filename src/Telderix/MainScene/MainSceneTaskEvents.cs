namespace Telderix.MainScene {

/// <summary>
/// 基地任务
/// </summary>
public class MainSceneTaskEvents {

	/// <summary>
	/// 基地任务被网络更新
	/// </summary>
	public const string MainSceneTaskUpdatedFromNet = "MainSceneTaskUpdatedFromNet";

	/// <summary>
	/// 基地任务被本地更新 
	/// </summary>
	public const string MainSceneTaskUpdatedFromLocal = "MainSceneTaskUpdatedFromLocal";

}

}
