/*
 * Social module with no logic scenes. getSupportedLogicSceneList returns a new empty set on each
 * call, getUnityScenebyLogicSceneName returns the empty string, and both factories return null.
 * showLogicScene therefore reports failure for any name, while onHiddenLogicScene hides and
 * removes a scene if one is keyed under that name.
 */
using net.telderix.common;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.modules.social.abstracts {
	public class AbstractSocialGameModule : GameModule {

		/** key是LogicSceneName */
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

		public virtual string getMoudleName() {
			return "SocialGameModule";
		}

		public HashSet<string> getSupportedLogicSceneList() {
			return new HashSet<string>();
		}

		public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam) {
			return string.Empty;
		}

		public LogicScene newLogicScene(string logicSceneName) {
			switch(logicSceneName) {
				default: {
					return null;
				}
			}
		}

		/// <summary>
		/// No branch can set result, so a failure object is always built.
		/// </summary>
		public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam) {
			LogicSceneShowResult result = null;
			if(result == null) {
				result = new LogicSceneShowResult();
				result.showResult = false;
			}
			return result;
		}

		public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName) {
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
