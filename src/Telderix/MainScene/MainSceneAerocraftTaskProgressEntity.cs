namespace Telderix.MainScene {

/// <summary>
/// 飞行器任务进见实体 
/// </summary>
public class MainSceneAerocraftTaskProgressEntity : MainSceneTaskProgressEntity {

	/// <summary>
	/// 飞行器Npc 
	/// </summary>
	public int aerocraftNpcId;
	
}
		
}
