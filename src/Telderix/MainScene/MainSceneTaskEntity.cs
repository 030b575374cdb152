using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.MainScene {

/// <summary>
/// 基地任务
/// </summary>
public class MainSceneTaskEntity {

	/// <summary>
	/// 任务id
	/// </summary>
	public int taskId;

	/// <summary>
	/// 任务名称 
	/// </summary>
	public string taskName;

	/// <summary>
	/// 任务状态 
	/// </summary>
	public MainSceneTaskState taskState;

	/// <summary>
	/// 接收任务Npc 
	/// </summary>
	public int receiveNpcId;

	/// <summary>
	/// 接取任务对话 
	/// </summary>
	public string receiveTaskDialog;
	
	/// <summary>
	/// 提交任务Npc 
	/// </summary>
	public int submitNpcId;

	/// <summary>
	/// 任务完成对话 
	/// </summary>
	public string submitTaskDialog;
	
	/// <summary>
	/// 任务接取目标描述 
	/// </summary>
	public string receiveTaskDescription;

	/// <summary>
	/// 任务进行描述 
	/// </summary>
	public string taskProgressDescription;

	/// <summary>
	/// 任务完成目标描述 
	/// </summary>
	public string submitTaskDescription;

	/// <summary>
	/// 任务完成条件 
	/// </summary>
	public string requireCondition;

	// 原始配置数据
	public TbasetaskBasetask4Proto rawConfig;

	/// <summary>
	/// 任务类型 
	/// </summary>
	public MainSceneTaskType taskType;

	/// <summary>
	/// Null while the state is CanReceive. Once progress arrives it holds the subclass that matches
	/// taskType.
	/// </summary>
	public MainSceneTaskProgressEntity taskProgressEntity;
	
}

}
