/*
 * Progress data for a dance task, filled by MainSceneTaskManager.
 */
namespace Telderix.MainScene {

/// <summary>
/// 跳舞任务进见实体 
/// </summary>
public class MainSceneDanceTaskProgressEntity : MainSceneTaskProgressEntity {

	/// <summary>
	/// True when condition parameter 1 is above zero.
	/// </summary>
	public bool showForOther;

}
		
}
