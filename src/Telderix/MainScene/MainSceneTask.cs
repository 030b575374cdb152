using Telderix.Common.BehaviorTree;

namespace Telderix.MainScene {

/// <summary>
/// 基地任务
/// </summary>
public class MainSceneTask {

	/// <summary>
	/// 任务数据
	/// </summary>
	public MainSceneTaskEntity taskEntity;
	
	// 行为树
	public BehaviorTree taskBehaviorTree;
}
		
}
