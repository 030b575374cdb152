/*
 * PVE module that supports one logic scene, MainScene, mapped to the Unity scene Main_Scene.
 * showLogicScene first hides and removes any scene already shown under that name, then builds a
 * new PVEMainSceneLogicScene. Only when that show succeeds is the scene stored in showedSceneMap
 * and as the game manager's current scene and parameter. Unknown names and failed shows return a
 * result with showResult false.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pve.pkfreezetimeselect;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.pve.abstracts
{
	public class AbstractPVEGameModule : GameModule
	{
		public const string LS_MAINSCENE = "MainScene";

		/// <summary>
		/// One scene per name; a repeat show hides the older scene before replacing its entry.
		/// </summary>
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

		public virtual string getMoudleName()
		{
			return "PVEGameModule";
		}

		public HashSet<string> getSupportedLogicSceneList()
		{
			HashSet<string> hashSet = new HashSet<string>();
			hashSet.Add(AbstractPVEGameModule.LS_MAINSCENE);
			return hashSet;
		}

		public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
		{
			if (AbstractPVEGameModule.LS_MAINSCENE.Equals(logicSceneName))
			{
				return "Main_Scene";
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
				case AbstractPVEGameModule.LS_MAINSCENE:
					return new PVEMainSceneLogicScene();
				default:
					return null;
			}
		}

		public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{
			LogicSceneShowResult result = null;
			if (AbstractPVEGameModule.LS_MAINSCENE.Equals(logicSceneName))
			{
				// This runs before the new scene is built, so the old UI window is destroyed even
				// if the new show then fails and nothing takes its place.
				this.onHiddenLogicScene(logicSceneName, showParam);
				LogicScene logicScene = new PVEMainSceneLogicScene();
				result = logicScene.showScene(showParam);
				if (result != null && result.showResult)
				{
					this.showedSceneMap[logicSceneName] = logicScene;
					GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene = logicScene;
					GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicSceneShowParam = showParam;
				}
			}
			// Covers unknown names and a null from showScene, such as a parameter of the wrong
			// type.
			if (result == null)
			{
				result = new LogicSceneShowResult();
				result.showResult = false;
			}
			return result;
		}

		public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
		{
			if (AbstractPVEGameModule.LS_MAINSCENE.Equals(logicSceneName))
			{
				return new PVEMainSceneLogicSceneShowParam();
			}
			return null;
		}

		public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{
			LogicScene logicScene = null;
			// Names with no entry are ignored, so this is a no-op on a first show.
			if (this.showedSceneMap.TryGetValue(logicSceneName, out logicScene))
			{
				logicScene.onHideNotify();
				this.showedSceneMap.Remove(logicSceneName);
			}
		}
	}
}
