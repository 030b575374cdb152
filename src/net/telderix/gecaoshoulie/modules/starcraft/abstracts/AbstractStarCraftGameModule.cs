/*
 * Star craft module serving one logic scene, MainScene, in the Unity scene "Main_Scene".
 * showLogicScene hides any stored instance and builds a fresh StarCraftMainSceneLogicScene. When
 * showing succeeds, it keeps the scene in showedSceneMap and publishes it to
 * GecaoshoulieGameManager. onHiddenLogicScene is the shared teardown path, used both by callers
 * and by showLogicScene itself.
 */
using net.telderix.common;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.modules.starcraft.abstracts {
	public class AbstractStarCraftGameModule : GameModule {

		public const string LS_MAINSCENE = "MainScene";

		/** key是LogicSceneName */
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

		public virtual string getMoudleName() {
			return "StarCraftGameModule";
		}

		public HashSet<string> getSupportedLogicSceneList() {
			HashSet<string> hashSet = new HashSet<string>();
			hashSet.Add(LS_MAINSCENE);
			return hashSet;
		}

		public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam) {
			// Calling Equals on the constant makes a null name return the empty string without
			// throwing.
			if(LS_MAINSCENE.Equals(logicSceneName)) {
				return "Main_Scene";
			}
			return string.Empty;
		}

		/// <summary>
		/// Unlike showLogicScene, this only constructs the scene; it is neither shown nor stored.
		/// </summary>
		public LogicScene newLogicScene(string logicSceneName) {
			switch(logicSceneName) {
				case LS_MAINSCENE: {
						return new StarCraftMainSceneLogicScene();
					}

				default: {
					return null;
				}
			}
		}

		/// <summary>
		/// Each call builds a new scene and loads its UI again. A previously stored scene under the
		/// same name is hidden first, then replaced.
		/// </summary>
		public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam) {
			LogicSceneShowResult result = null;
			if(LS_MAINSCENE.Equals(logicSceneName)) {
				// The old entry is gone before the new show is tried, so if that show fails, for
				// example with a null parameter, no MainScene remains in the map.
				onHiddenLogicScene(logicSceneName, showParam);
				LogicScene newLS = new StarCraftMainSceneLogicScene();
				result = newLS.showScene(showParam);
				if(result != null && result.showResult) {
					showedSceneMap[logicSceneName] = newLS;
					// 切换场景后把当前场景信息给全局数据
					GecaoshoulieGameManager.Instance.currentLogicScene = newLS;
					GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
				}
			}
			// Unknown names and null show results both become a failure object here.
			if(result == null) {
				result = new LogicSceneShowResult();
				result.showResult = false;
			}
			return result;
		}

		public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName) {
			if(LS_MAINSCENE.Equals(logicSceneName)) {
				return new StarCraftMainSceneLogicSceneShowParam();
			}
			return null;
		}

		public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam) {
			LogicScene logicScene = null;
			if(showedSceneMap.TryGetValue(logicSceneName, out logicScene)) {
				logicScene.onHideNotify();
				showedSceneMap.Remove(logicSceneName);
			}
		}
	}
}
