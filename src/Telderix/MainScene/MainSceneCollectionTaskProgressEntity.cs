using UnityEngine;

namespace Telderix.MainScene {

/// <summary>
/// 采集任务进见实体 
/// </summary>
public class MainSceneCollectionTaskProgressEntity : MainSceneTaskProgressEntity {

	/// <summary>
	/// 采集点Npc
	/// </summary>
	public int collectionNpcId;

	/// <summary>
	/// 采集时间 
	/// </summary>
	public float progressTime;

	/// <summary>
	/// 采集文字内容 
	/// </summary>
	public string progressContent;

	/// <summary>
	/// 剧情对话内容 
	/// </summary>
	public string dialogData;

	/// <summary>
	/// 采集点位置 
	/// </summary>
	public Vector3 position;

	/// <summary>
	/// 采集点朝向
	/// </summary>
	public Vector3 euler;
}
		
}
