/*
 * Base for the PVE main logic scene. It holds the UI root window and the load and ready flags.
 * showScene passes only a PVEMainSceneLogicSceneShowParam on to the overridable showSceneInternal
 * and returns null for anything else, which the module turns into a failed show. onHideNotify
 * destroys the UI root window if one exists and clears the field.
 */
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.common.message;
using net.telderix.gecaoshoulie.inputevent;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.pve.levelselect.support;
using net.telderix.gecaoshoulie.modules.pve.unionraid;
using net.telderix.gecaoshoulie.modules.pve.unionraid.def;
using net.telderix.gecaoshoulie.modules.wealthyparticipation.activities;
using net.telderix.gecaoshoulie.mproto;
using net.telderix.gecaoshoulie.modules.pvpunionbattle;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.modules.activity;
using net.telderix.gecaoshoulie.mgameproto.unionpveraid;
using System;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.pve.abstracts
{
	public abstract class AbstractPVEMainSceneLogicScene : LogicScene
	{

		protected GameObject uiRootWindow;

		/// <summary>
		/// Nothing in this class sets these flags, so they stay false unless a subclass changes
		/// them.
		/// </summary>
		protected bool isSceneLoadDone;

		protected bool isSceneReady4UI;

		public bool IsSceneLoadDone()
		{
			return this.isSceneLoadDone;
		}

		public bool IsSceneReady4UI()
		{
			return this.isSceneReady4UI;
		}

		public string getUnitySceneName()
		{
			return "Main_Scene";
		}

		public string getUnityUIPrefabDir()
		{
			// The shown subclass joins this prefix with a prefab name to load its UI window.
			return "forClient/ui/pve/";
		}

		public void loadUnityRes()
		{
			BLDebug.Log(this + ".loadUnityRes");
		}

		public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
		{
			BLDebug.Log(this + ".showScene|" + showParam);
			// Null also fails the is-test, so a missing parameter takes the same null return as a
			// wrong type.
			if (showParam != null && showParam is PVEMainSceneLogicSceneShowParam)
			{
				PVEMainSceneLogicSceneShowParam showParam2 = showParam as PVEMainSceneLogicSceneShowParam;
				return this.showSceneInternal(showParam2);
			}
			return null;
		}

		public virtual LogicSceneShowResult showSceneInternal(PVEMainSceneLogicSceneShowParam showParam)
		{
			return null;
		}

		public virtual void onHideNotify()
		{
			BLDebug.Log(this + ".onHideNotify");
			if (this.uiRootWindow != null)
			{
				UnityEngine.Object.Destroy(this.uiRootWindow);
				// Clearing the reference makes a later hide skip the Destroy.
				this.uiRootWindow = null;
			}
		}
	}
}
