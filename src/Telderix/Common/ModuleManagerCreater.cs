using net.telderix.common;
using Telderix.UI;

namespace Telderix.Common
{
	/// <summary>
	/// Creates the module managers that must exist before their windows open, because they
	/// register for server pushes (and ask for their data) in Init. Made once the player entered
	/// a zone; the main scene asks again on each load, as logging out destroys them.
	/// </summary>
	public class ModuleManagerCreater : GecaoMonoBehaviourSingleton4UnityGolbal<ModuleManagerCreater>
	{
		protected override void Init()
		{
			base.Init();
			CreateModuleManagers();
		}

		public void MainScenePreLoad()
		{
			CreateModuleManagers();
		}

		private void CreateModuleManagers()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Create();
			GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Create();
			GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Create();
			GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Create();
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Create();
			GecaoMonoBehaviourSingleton4UnityGolbal<ChatManager>.Create();
			// Entering any fight asks it first whether the player must leave a team (CommonFightUtil).
			GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Create();
			// The rewards the server drops (a gift code's, a claim's) show through its net.
			GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Create();
		}
	}
}
