namespace Telderix.MainScene {

/// <summary>
/// 任务类型 
/// </summary>
public enum MainSceneTaskType {

	/// <summary>
	/// 对话 
	/// </summary>
	Dialog = 1,

	/// <summary>
	/// 采集 
	/// </summary>
	Collection = 2,

	/// <summary>
	/// 飞船 
	/// </summary>
	Aerocraft = 3,
	
	/// <summary>
	/// 跳舞 
	/// </summary>
	Dance = 4,
	
	/// <summary>
	/// 护送 
	/// </summary>
	Escort = 5,
}
		
}
