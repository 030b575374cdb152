/*
 * Progress data for an escort task, built from condition parameters.
 */
namespace Telderix.MainScene {

/// <summary>
/// 护送任务进见实体 
/// </summary>
public class MainSceneEscortTaskProgressEntity : MainSceneTaskProgressEntity {

	/// <summary>
	/// Condition parameter 1; escortedNpcId below is parameter 2.
	/// </summary>
	public int escortDestinationNpcId;

	public int escortedNpcId;

	public string dialogData;

	/// <summary>
	/// True when condition parameter 3 is above zero.
	/// </summary>
	public bool showForOther;

}
		
}
