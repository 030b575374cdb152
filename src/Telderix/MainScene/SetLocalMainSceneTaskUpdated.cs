/*
 * A behavior-tree action flags the task manager to send a local update event, and it succeeds at
 * once.
 */
using UnityEngine;

using Telderix.Common.BehaviorTree;

namespace Telderix.MainScene {

/// <summary>
/// 主场景任务，设置任务已更新 
/// </summary>
public class SetLocalMainSceneTaskUpdated : Action {

	/// <summary>
	/// Runs inside the manager's DoUpdate, which sends the event later in that call.
	/// </summary>
	protected override BehaviorState OnUpdate(BehaviorData data) {
		MainSceneTaskManager.InstanceWithNotCreate.SetLocalMainSceneTaskUpdated();

		return BehaviorState.Success;
	}
}

}
