/*
 * Base for the PK logic scene. showScene accepts only a PKPKMainLogicSceneShowParam and forwards
 * it to the overridable showSceneInternal, returning null for anything else. onHideNotify destroys
 * the UI root window if one was set.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pk;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.pk.abstracts
{

	public abstract class AbstractPKPKMainLogicScene : LogicScene
	{
		protected GameObject uiRootWindow;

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
			return "PK";
		}

		public string getUnityUIPrefabDir()
		{
			return "forClient/ui/pk/";
		}

		public void loadUnityRes()
		{
			BLDebug.Log(this + ".loadUnityRes");
		}

		public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
		{
			BLDebug.Log(this + ".showScene|" + showParam);
			// The is-test also fails for null, so a missing or wrong parameter yields null, which
			// the module turns into a failed result.
			if (showParam != null && showParam is PKPKMainLogicSceneShowParam)
			{
				PKPKMainLogicSceneShowParam showParam2 = showParam as PKPKMainLogicSceneShowParam;
				return this.showSceneInternal(showParam2);
			}
			return null;
		}

		public virtual LogicSceneShowResult showSceneInternal(PKPKMainLogicSceneShowParam showParam)
		{
			return null;
		}

		public virtual void onHideNotify()
		{
			BLDebug.Log(this + ".onHideNotify");
			if (this.uiRootWindow != null)
			{
				UnityEngine.Object.Destroy(this.uiRootWindow);
				// Clearing the field after Destroy keeps a second hide from destroying the window
				// again.
				this.uiRootWindow = null;
			}
		}
	}
}
