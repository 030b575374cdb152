/*
 * Star craft main scene that, when shown, loads a window prefab onto the UI canvas and reports
 * success. showSceneInternal calls this class's loadUnityRes, which sets the inherited
 * uiRootWindow so the base onHideNotify can destroy it.
 */
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.common;
using net.telderix.gecaoshoulie.controller;
using net.telderix.gecaoshoulie.dataaccess.local;
using net.telderix.gecaoshoulie.dataaccess.remote;
using net.telderix.gecaoshoulie.dataaccess.remote.dto.Request;
using net.telderix.gecaoshoulie.dataaccess.remote.dto.Response;
using net.telderix.gecaoshoulie.modules.starcraft.abstracts;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace net.telderix.gecaoshoulie.modules.starcraft {
	public class StarCraftMainSceneLogicScene : AbstractStarCraftMainSceneLogicScene {

		private ScrollPanelUpDown scrollUpDown;
		private GameObject zoneServerPrefab;

		public void loadUnityRes() {
			string uiPrefabName = "ui_window_login_selectzoneserverwnd";
			uiRootWindow = PrefabUtils.loadPrefabToGameObject("forClient/ui/login/" + uiPrefabName, UGUIUtil.getCanvasGameObject().transform, true);
			// transform.Find returns null if the child is missing, and calling GetComponent on
			// that null then throws.
			scrollUpDown = uiRootWindow.transform.Find("ui_scrollpanelupdown_login_zoneserverlist").GetComponent<ScrollPanelUpDown>();

			// The item prefab path is read from the scroll panel component, so the component must
			// be found first.
			zoneServerPrefab = PrefabUtils.LoadUI(scrollUpDown.itemPrefabPath);
			if(BLDebug.isLogErrorEnabled) {
				BLDebug.LogError(this + ".loadUnityRes");
			}
		}

		override public LogicSceneShowResult showSceneInternal(StarCraftMainSceneLogicSceneShowParam showParam) {
			// Each show loads a new window instance.
			loadUnityRes();
			if(BLDebug.isLogEnabled) {
				BLDebug.Log(this + ".showSceneInternal|" + showParam);
			}
			return new LogicSceneShowResult() { showResult = true };
		}
	}
}
