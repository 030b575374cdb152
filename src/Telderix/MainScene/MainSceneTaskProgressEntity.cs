/*
 * Abstract base from which each task type's progress entity derives.
 */
namespace Telderix.MainScene {

/// <summary>
/// 任务进见实体 
/// </summary>
public abstract class MainSceneTaskProgressEntity {

	protected MainSceneTaskProgressEntity() {
	}
}
		
}
