/*
 * Supplies default, empty behavior for the activities module. It names no supported scenes,
 * creates no scene or show parameter, and reports every show request as failed with showResult
 * false. Only hiding does real work, against showedSceneMap.
 */
using System.Collections.Generic;



using net.telderix.common;

using net.telderix.gecaoshoulie.common;

using net.telderix.gecaoshoulie.GameSettings;
using net.telderix.gecaoshoulie.localization;

using net.telderix.gecaoshoulie.consts;
using net.telderix.gecaoshoulie.mgameprotorpc.common;

using net.telderix.gecaoshoulie.modules;


namespace net.telderix.gecaoshoulie.modules.activities.abstracts
{
	// 模块特有的部分，写在这里
	public class AbstractActivitiesGameModule : GameModule
	{



		/// <summary>
		/// Scenes currently shown, keyed by logic scene name. This class only removes entries from
		/// it.
		/// </summary>
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene> ();


		public  virtual string getMoudleName()
		{

			// This text differs from the "Activities" name constant used by GameModuleUtil.
			return "ActivitiesGameModule";

		}

		//
		// 模块要操作的场景名称
		//
		public HashSet<string > getSupportedLogicSceneList()
		{
			HashSet<string> ll = new HashSet<string> ();

			return ll;
		}	


		public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
		{
			return string.Empty;
		}

		public LogicScene newLogicScene(string logicSceneName)
		{
			switch (logicSceneName) {

			default:
					return null;
			}	


		}	

		public virtual LogicSceneShowResult showLogicScene	(string logicSceneName, LogicSceneShowParam showParam)
		{	
                LogicSceneShowResult localResult = new LogicSceneShowResult();
				localResult.showResult = false;


			return localResult;
		}
		public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
		{
			return null;

		}

		public  void onHiddenLogicScene(string logicSceneName,LogicSceneShowParam showParam){

			LogicScene localScene = null;

			// The scene is notified before it is removed, so it is still tracked while
			// onHideNotify runs. An unknown name does nothing.
			if (showedSceneMap.TryGetValue(logicSceneName, out localScene))
			{
				localScene.onHideNotify();
				showedSceneMap.Remove(logicSceneName);
			}

		}
	}

}
