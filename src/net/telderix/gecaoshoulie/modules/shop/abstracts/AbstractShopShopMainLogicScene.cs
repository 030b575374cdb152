/*
 * Base class for the shop main logic scene. It accepts only a ShopShopMainLogicSceneShowParam and
 * hands it to the overridable showSceneInternal. On hide, it destroys whatever UI root window a
 * subclass created. Unlike the restore scene base, its log calls are not guarded by
 * BLDebug.isLogEnabled.
 */
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.common;
using net.telderix.gecaoshoulie.dataaccess.local;

using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.shop.abstracts {
	public abstract class AbstractShopShopMainLogicScene : LogicScene {

		protected GameObject uiRootWindow;
		protected bool isSceneLoadDone = false;
		protected bool isSceneReady4UI = false;

		public bool IsSceneLoadDone() {
			return isSceneLoadDone;
		}

		public bool IsSceneReady4UI() {
			return isSceneReady4UI;
		}

		public string getUnitySceneName() {
			return "Main_Scene";
		}

		public string getUnityUIPrefabDir() {
			return "forClient/ui/shop/";
		}

		public void loadUnityRes() {
			BLDebug.Log(this + ".loadUnityRes");
		}

		public LogicSceneShowResult showScene(LogicSceneShowParam showParam) {
			BLDebug.Log(this + ".showScene|" + showParam);
			if(showParam != null && showParam is ShopShopMainLogicSceneShowParam) {
				ShopShopMainLogicSceneShowParam realParam = (ShopShopMainLogicSceneShowParam)showParam;
				return showSceneInternal(realParam);
			} else {
				return null;
			}
		}

		/// <summary>
		/// The default returns null, which showScene passes on unchanged.
		/// </summary>
		public virtual LogicSceneShowResult showSceneInternal(ShopShopMainLogicSceneShowParam showParam) {
			return null;
		}

		public virtual void onHideNotify() {
			BLDebug.Log(this + ".onHideNotify");
			if(uiRootWindow != null) {
				// Because System is not imported, Object here is UnityEngine.Object; the field is
				// then cleared so a repeated hide skips Destroy.
				Object.Destroy(uiRootWindow);
				uiRootWindow = null;
			}
		}
	}
}
