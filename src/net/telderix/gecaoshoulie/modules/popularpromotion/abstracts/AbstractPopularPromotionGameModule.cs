/*
 * Game module for popular promotion that supports no logic scenes. Its supported list is empty,
 * every scene name maps to an empty string, and creating a scene or a show parameter yields null.
 * showLogicScene reports failure on every call. onHiddenLogicScene acts only on entries already in
 * showedSceneMap, and this class never adds any.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.popularpromotion;
using System.Collections.Generic;
using UnityEngine;


namespace net.telderix.gecaoshoulie.modules.popularpromotion.abstracts
{
	public class AbstractPopularPromotionGameModule : GameModule
	{
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

		public virtual string getMoudleName()
		{
			return "PopularPromotionGameModule";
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
			// result is still null at this point, so every call ends up here with showResult
			// false.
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
