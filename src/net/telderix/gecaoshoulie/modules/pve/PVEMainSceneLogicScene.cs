/*
 * Shows the PVE main scene. It loads the scene's UI window prefab under the UGUI canvas, binds the
 * PK/PVE button click handler and reports success. The loaded window is kept in uiRootWindow,
 * which the base class destroys when the scene is hidden.
 */
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.common.message;
using net.telderix.gecaoshoulie.inputevent;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.activity;
using net.telderix.gecaoshoulie.modules.pve.abstracts;
using net.telderix.gecaoshoulie.modules.pve.levelselect.support;
using net.telderix.gecaoshoulie.modules.pve.unionraid;
using net.telderix.gecaoshoulie.modules.pve.unionraid.abstracts;
using net.telderix.gecaoshoulie.modules.pve.unionraid.def;
using net.telderix.gecaoshoulie.modules.utils;
using net.telderix.gecaoshoulie.modules.wealthyparticipation.activities;
using net.telderix.gecaoshoulie.mproto;
using Plugins.Config.Logic;
using UnityEngine;
using UnityEngine.UI;

namespace net.telderix.gecaoshoulie.modules.pve
{
	public class PVEMainSceneLogicScene : AbstractPVEMainSceneLogicScene
	{
		/// <summary>
		/// Declared without override, so it hides the base loadUnityRes. A call through an
		/// AbstractPVEMainSceneLogicScene reference runs the base version, which only logs.
		/// </summary>
		public void loadUnityRes()
		{
			if (BLDebug.isLogEnabled)
			{
				BLDebug.Log(this + ".loadUnityRes");
			}
			string prefabName = "ui_window_pk_pve";
			// The path resolves to forClient/ui/pve/ui_window_pk_pve, and the new window becomes a
			// child of the canvas.
			this.uiRootWindow = PrefabUtils.loadPrefabToGameObject(this.getUnityUIPrefabDir() + prefabName, UGUIUtil.getCanvasGameObject().transform, true);
		}

		public override LogicSceneShowResult showSceneInternal(PVEMainSceneLogicSceneShowParam showParam)
		{
			this.loadUnityRes();
			if (BLDebug.isLogEnabled)
			{
				BLDebug.Log(this + ".showSceneInternal|" + showParam);
			}
			// A new handler instance is created on every show.
			new PkPveButtonClickHandlerImpl().bindClick4PkPveSceneXXXXXX();
			return new LogicSceneShowResult
			{
				showResult = true
			};
		}
	}
}
