/*
 * Base for the RoleSelect logic scene. showScene accepts only a
 * MainSceneRoleSelectLogicSceneShowParam and forwards it to the virtual showSceneInternal, which
 * MainSceneRoleSelectLogicScene overrides. onHideNotify destroys the UI root that the subclass
 * loaded into uiRootWindow.
 */
namespace net.telderix.gecaoshoulie.modules.mainscene.abstracts
{
    using net.telderix.common;
    using System;
    using UnityEngine;

    public abstract class AbstractMainSceneRoleSelectLogicScene : LogicScene
    {
        protected GameObject uiRootWindow;
        /// <summary>
        /// These flags are only read here; the getters report whatever a subclass sets.
        /// </summary>
        protected bool isSceneLoadDone;
        protected bool isSceneReady4UI;

        protected AbstractMainSceneRoleSelectLogicScene()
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

        /// <summary>
        /// Logs unconditionally. MainSceneRoleSelectLogicScene declares its own non-overriding
        /// version, which checks the log flag first.
        /// </summary>
        public void loadUnityRes()
        {
            BLDebug.Log(this + ".loadUnityRes");
        }

        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);
            // A null or mismatched param returns null instead of a failed result.
            if ((showParam != null) && (showParam is MainSceneRoleSelectLogicSceneShowParam))
            {
                MainSceneRoleSelectLogicSceneShowParam param = (MainSceneRoleSelectLogicSceneShowParam) showParam;
                return this.showSceneInternal(param);
            }
            return null;
        }

        public virtual LogicSceneShowResult showSceneInternal(MainSceneRoleSelectLogicSceneShowParam showParam)
        {
            return null;
        }

        public virtual void onHideNotify()
        {
            BLDebug.Log(this + ".onHideNotify");
            if (this.uiRootWindow != null)
            {
                UnityEngine.Object.Destroy(this.uiRootWindow);
                // Nulling the field makes repeated hide notifications do nothing.
                this.uiRootWindow = null;
            }
        }
    }
}
