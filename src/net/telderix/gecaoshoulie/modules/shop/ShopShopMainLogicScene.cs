/*
 * Concrete shop main scene that accepts the show request and reports success without building any
 * UI, so uiRootWindow stays null and hiding has nothing to destroy.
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
using net.telderix.gecaoshoulie.modules.shop.abstracts;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace net.telderix.gecaoshoulie.modules.shop {
	public class ShopShopMainLogicScene : AbstractShopShopMainLogicScene {

		/// <summary>
		/// This hides the base loadUnityRes; a call through a base class reference runs the base
		/// version instead.
		/// </summary>
		public void loadUnityRes() {
			if(BLDebug.isLogEnabled) {
				BLDebug.Log(this + ".loadUnityRes");
			}
		}

		/// <summary>
		/// This does not call loadUnityRes.
		/// </summary>
		override public LogicSceneShowResult showSceneInternal(ShopShopMainLogicSceneShowParam showParam) {
			if(BLDebug.isLogEnabled) {
				BLDebug.Log(this + ".showSceneInternal|" + showParam);
			}
			return new LogicSceneShowResult() { showResult = true };
		}
	}
}
