/*
 * Registers the PK module's single logic scene, PKMain, and maps it to the Unity scene PK.
 * showLogicScene builds a new PKPKMainLogicScene on every call. Only when that show succeeds does
 * it record the scene in showedSceneMap and as the game manager's current scene and parameter. Any
 * other name or a failed show comes back as a result with showResult false. onHiddenLogicScene
 * notifies a recorded scene and forgets it.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pk;
using System;
using System.Collections.Generic;
using UnityEngine;


namespace net.telderix.gecaoshoulie.modules.pk.abstracts
{

	public class AbstractPKGameModule : GameModule
	{
		public const string LS_PKMAIN = "PKMain";

		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

		public virtual string getMoudleName()
		{
			return "PKGameModule";
		}

		public HashSet<string> getSupportedLogicSceneList()
		{
			HashSet<string> hashSet = new HashSet<string>();
			hashSet.Add(AbstractPKGameModule.LS_PKMAIN);
			return hashSet;
		}

		public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
		{
			if (AbstractPKGameModule.LS_PKMAIN.Equals(logicSceneName))
			{
				return "PK";
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns a scene that has not been shown and records nothing; only showLogicScene fills
		/// showedSceneMap.
		/// </summary>
		public LogicScene newLogicScene(string logicSceneName)
		{
			switch (logicSceneName)
			{
				case AbstractPKGameModule.LS_PKMAIN:
					return new PKPKMainLogicScene();
				default:
					return null;
			}
		}

		public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{
			LogicSceneShowResult result = null;
			if (AbstractPKGameModule.LS_PKMAIN.Equals(logicSceneName))
			{
				LogicScene logicScene = new PKPKMainLogicScene();
				result = logicScene.showScene(showParam);
				if (result != null && result.showResult)
				{
					// This overwrites any earlier entry under the same name, and this path sends
					// the earlier scene no onHideNotify.
					this.showedSceneMap[logicSceneName] = logicScene;
					GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene = logicScene;
					GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicSceneShowParam = showParam;
				}
			}
			// Reached for an unknown name or when showScene returned null, for example with a show
			// parameter of the wrong type, so callers always get a non-null result.
			if (result == null)
			{
				result = new LogicSceneShowResult();
				result.showResult = false;
			}
			return result;
		}

		public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
		{
			if (AbstractPKGameModule.LS_PKMAIN.Equals(logicSceneName))
			{
				return new PKPKMainLogicSceneShowParam();
			}
			return null;
		}

		public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{
			LogicScene logicScene = null;
			// Names that were never shown or are already hidden are ignored, so hiding twice does
			// nothing the second time.
			if (this.showedSceneMap.TryGetValue(logicSceneName, out logicScene))
			{
				logicScene.onHideNotify();
				this.showedSceneMap.Remove(logicSceneName);
			}
		}
	}
}
