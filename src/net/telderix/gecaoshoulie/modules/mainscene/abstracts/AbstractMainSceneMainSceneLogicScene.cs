/*
 * Base for the MainScene logic scene. showScene accepts only a
 * MainSceneMainSceneLogicSceneShowParam and forwards it to the virtual showSceneInternal, whose
 * default returns null. onHideNotify destroys whatever UI root a subclass stored in uiRootWindow.
 */
namespace net.telderix.gecaoshoulie.modules.mainscene.abstracts
{
    using net.telderix.common;
    using System;
    using UnityEngine;

    public abstract class AbstractMainSceneMainSceneLogicScene : LogicScene
    {
        protected GameObject uiRootWindow;
        /// <summary>
        /// These flags are only read in this class; the two getters below return whatever a
        /// subclass sets.
        /// </summary>
        protected bool isSceneLoadDone;
        protected bool isSceneReady4UI;

        protected AbstractMainSceneMainSceneLogicScene()
        {
        }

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
            return "forClient/ui/mainscene/";
        }

        public void loadUnityRes()
        {
            BLDebug.Log(this + ".loadUnityRes");
        }

        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);
            // A null or differently typed param gives null, not a result with showResult false.
            if ((showParam != null) && (showParam is MainSceneMainSceneLogicSceneShowParam))
            {
                MainSceneMainSceneLogicSceneShowParam param = (MainSceneMainSceneLogicSceneShowParam) showParam;
                return this.showSceneInternal(param);
            }
            return null;
        }

        public virtual LogicSceneShowResult showSceneInternal(MainSceneMainSceneLogicSceneShowParam showParam)
        {
            return null;
        }

        public virtual void onHideNotify()
        {
            BLDebug.Log(this + ".onHideNotify");
            if (this.uiRootWindow != null)
            {
                UnityEngine.Object.Destroy(this.uiRootWindow);
                // Clearing the reference makes a second hide notification do nothing.
                this.uiRootWindow = null;
            }
        }
    }
}
