/*
 * Shop module exposing one logic scene, ShopMain, which is played in the Unity scene "Main_Scene".
 * showLogicScene builds a fresh ShopShopMainLogicScene each call. On success it stores the scene
 * in showedSceneMap and publishes it to GecaoshoulieGameManager, and onHiddenLogicScene later
 * hides and removes it by name.
 */
using net.telderix.common;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.modules.shop.abstracts {
	public class AbstractShopGameModule : GameModule {

		public const string LS_SHOPMAIN = "ShopMain";

		/** key是LogicSceneName */
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

		public virtual string getMoudleName() {
			return "ShopGameModule";
		}

		public HashSet<string> getSupportedLogicSceneList() {
			HashSet<string> hashSet = new HashSet<string>();
			hashSet.Add(LS_SHOPMAIN);
			return hashSet;
		}

		public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam) {
			// A null name returns the empty string rather than throwing, because Equals is called
			// on the constant.
			if(LS_SHOPMAIN.Equals(logicSceneName)) {
				return "Main_Scene";
			}
			return string.Empty;
		}

		public LogicScene newLogicScene(string logicSceneName) {
			switch(logicSceneName) {
				case LS_SHOPMAIN: {
						return new ShopShopMainLogicScene();
					}

				default: {
					return null;
				}
			}
		}

		public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam) {
			LogicSceneShowResult result = null;
			if(LS_SHOPMAIN.Equals(logicSceneName)) {
				LogicScene newLS = new ShopShopMainLogicScene();
				// showScene returns null unless showParam is a ShopShopMainLogicSceneShowParam;
				// for example, a null parameter ends in a failed result and leaves the map as it
				// was.
				result = newLS.showScene(showParam);
				if(result != null && result.showResult) {
					// Indexer assignment replaces any scene already stored under this name.
					showedSceneMap[logicSceneName] = newLS;
					// 切换场景后把当前场景信息给全局数据
					GecaoshoulieGameManager.Instance.currentLogicScene = newLS;
					GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
				}
			}
			// This covers both unknown names and a null show result, so callers always get an
			// object.
			if(result == null) {
				result = new LogicSceneShowResult();
				result.showResult = false;
			}
			return result;
		}

		public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName) {
			if(LS_SHOPMAIN.Equals(logicSceneName)) {
				return new ShopShopMainLogicSceneShowParam();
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
