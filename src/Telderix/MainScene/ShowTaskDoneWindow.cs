/*
 * A behavior-tree action opens the task-done window and succeeds immediately, without waiting for
 * it to close.
 */
using UnityEngine;

using Telderix.Common.BehaviorTree;

using Telderix.UI;

namespace Telderix.MainScene {

/// <summary>
/// 显示任务完成窗口 
/// </summary>
public class ShowTaskDoneWindow : Action {

	protected override BehaviorState OnUpdate(BehaviorData data) {
		CaltariaWinManager.Show<TaskDoneWindow>(null);

		return BehaviorState.Success;
	}
}

}
