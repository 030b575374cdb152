/*
 * Base for the splash logic scene. It names its Unity scene and UI prefab folder and holds load
 * and UI readiness flags for subclasses to set. showScene is passed to showSceneInternal only for
 * a CommonSplashLogicSceneShowParam. On hide it destroys the root UI window if one is set.
 */
using UnityEngine;

using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.common.abstracts
{
    public abstract class AbstractCommonSplashLogicScene : LogicScene
    {

        protected GameObject uiRootWindow;
		
		protected bool isSceneLoadDone = false;
		//窗体准备完成
		protected bool isSceneReady4UI = false;

        protected AbstractCommonSplashLogicScene()
        {

        }
		

		public bool IsSceneLoadDone(){
			return isSceneLoadDone;
		}
		public bool IsSceneReady4UI(){
			return isSceneReady4UI;
		}
		
        public string getUnitySceneName()
        {
            return "Splash";
        }

        public string getUnityUIPrefabDir()
        {
            return "forClient/ui/common/";
        }

        public void loadUnityRes()
        {
            BLDebug.Log(this + ".loadUnityRes");
        }

        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);
            // Anything other than a CommonSplashLogicSceneShowParam, null included, returns null,
            // which the module turns into showResult false.
            if (showParam != null && showParam is CommonSplashLogicSceneShowParam)
            {
                CommonSplashLogicSceneShowParam param = (CommonSplashLogicSceneShowParam)showParam;
                return this.showSceneInternal(param);
            }

            return null;
        }

        /// <summary>
        /// Returns null by default; CommonSplashLogicScene overrides it to report success.
        /// </summary>
        public virtual LogicSceneShowResult showSceneInternal(CommonSplashLogicSceneShowParam showParam)
        {

            return null;
        }

        public virtual void onHideNotify()
        {
            BLDebug.Log(this + ".onHideNotify");
            // Destroy only marks the object for removal at the end of the frame; the field is
            // cleared at once, so later calls see no window.
            if (this.uiRootWindow != null)
            {
                GameObject.Destroy(this.uiRootWindow);
                this.uiRootWindow = null;
            }
        }
    }
}
