/*
 * Ranking-season game module with no logic scenes. Its supported list is empty, every scene name
 * maps to an empty string, and creating a scene or a show parameter yields null. showLogicScene
 * always returns a result with showResult false. onHiddenLogicScene acts only on entries in
 * showedSceneMap, and nothing in this class adds them.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.rankingseason;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.rankingseason.abstracts
{
	public class AbstractRankingSeasonGameModule : GameModule
	{
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

		public virtual string getMoudleName()
		{
			return "RankingSeasonGameModule";
		}

		public HashSet<string> getSupportedLogicSceneList()
		{
			return new HashSet<string>();
		}

		public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
		{
			return string.Empty;
		}

		public LogicScene newLogicScene(string logicSceneName)
		{
			switch (logicSceneName)
			{
				default:
					return null;
			}
		}

		public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{
			LogicSceneShowResult result = null;
			// result is still null here, so each call reports failure.
			if (result == null)
			{
				result = new LogicSceneShowResult();
				result.showResult = false;
			}
			return result;
		}

		public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
		{
			return null;
		}

		public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{
			LogicScene logicScene = null;
			// With the map empty, this lookup finds nothing and the method returns without effect.
			if (this.showedSceneMap.TryGetValue(logicSceneName, out logicScene))
			{
				logicScene.onHideNotify();
				this.showedSceneMap.Remove(logicSceneName);
			}
		}
	}
}
