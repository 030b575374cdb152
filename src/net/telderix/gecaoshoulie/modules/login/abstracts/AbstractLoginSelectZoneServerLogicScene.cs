/*
 * Base for the zone-server selection logic scene, which reuses the Unity scene Login and the login
 * UI prefab folder. showScene accepts only a LoginSelectZoneServerLogicSceneShowParam, the type
 * holding the zone server lists, and hands it to the virtual showSceneInternal. onHideNotify tears
 * down the UI root window when the module hides the scene.
 */
using System;
using UnityEngine;
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.login.abstracts
{
    public abstract class AbstractLoginSelectZoneServerLogicScene : LogicScene
    {
        protected GameObject uiRootWindow;
        protected bool isSceneLoadDone;
        /// <summary>
        /// Only the public accessors read these, and this class never assigns them.
        /// </summary>
        protected bool isSceneReady4UI;


        protected AbstractLoginSelectZoneServerLogicScene()
        {
        }

        public bool IsSceneLoadDone()
        {
            return isSceneLoadDone;
        }

        public bool IsSceneReady4UI()
        {
            return isSceneReady4UI;
        }

        public string getUnitySceneName()
        {
            // The selection scene has no Unity scene of its own and reports the login one.
            return AbstractLoginGameModule.LS_LOGIN;
        }

        /// <summary>
        /// 得到Unity场景中，UI资源的目录
        /// </summary>
        public string getUnityUIPrefabDir()
        {
            return "forClient/ui/login/";
        }


        /// <summary>
        /// Unity场景的资源加载
        /// </summary>
        public void loadUnityRes()
        {
            // This logs the call and loads nothing.
            BLDebug.Log(this + ".loadUnityRes");
        }

        /// <summary>
        /// Unity场景的显示，包括UI显示
        /// </summary>
        /// <param name="showParam"></param>
        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);
            // A null or mistyped parameter yields null, and the login module converts that into a
            // result with showResult false.
            if (showParam != null && showParam is LoginSelectZoneServerLogicSceneShowParam)
            {
                LoginSelectZoneServerLogicSceneShowParam localShowParam = (LoginSelectZoneServerLogicSceneShowParam)(showParam);
                return this.showSceneInternal(localShowParam);
            }

            return null;
        }

        /// <summary>
        /// 内部实现方法
        /// </summary>
        /// <param name="showParam"></param>
        /// <returns></returns>
        public virtual LogicSceneShowResult showSceneInternal(LoginSelectZoneServerLogicSceneShowParam showParam)
        {
            // The null default means that, unless a subclass overrides this, the module never
            // stores the scene or makes it current.
            return null;
        }

        /// <summary>
        /// onHidden
        /// </summary>
        public virtual void onHideNotify()
        {
            BLDebug.Log(this + ".onHideNotify");
            if (uiRootWindow != null)
            {
                UnityEngine.Object.Destroy(uiRootWindow);
                // Nulling the field lets repeated hide calls pass without destroying twice.
                uiRootWindow = null;
            }
        }
    }
}
