namespace Telderix.MainScene {

/// <summary>
/// 对话任务进见实体 
/// </summary>
public class MainSceneDialogTaskProgressEntity : MainSceneTaskProgressEntity {

	/// <summary>
	/// 对话Npc 
	/// </summary>
	public int dialogNpcId;

	/// <summary>
	/// 对话数据 
	/// </summary>
	public string dialogData;

}
		
}
