/*
 * Base for the Login logic scene. It reports the Unity scene Login and the UI prefab folder, and
 * it shows only when given the right parameter type. showScene accepts only a
 * LoginLoginLogicSceneShowParam and forwards it to the virtual showSceneInternal. onHideNotify
 * destroys the UI root window if one is set.
 */
using System;
using UnityEngine;
using net.telderix.common;


namespace net.telderix.gecaoshoulie.modules.login.abstracts
{
    public abstract class AbstractLoginLoginLogicScene : LogicScene
	{
        protected GameObject uiRootWindow;
        /// <summary>
        /// These are returned by the public accessors, and nothing in this class sets them.
        /// </summary>
        protected bool isSceneLoadDone;
        protected bool isSceneReady4UI;


        protected AbstractLoginLoginLogicScene()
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
            // This only logs; no resources are loaded here.
            BLDebug.Log(this + ".loadUnityRes");
		}

        /// <summary>
        /// Unity场景的显示，包括UI显示
        /// </summary>
        /// <param name="showParam"></param>
        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);
            // A null or differently typed parameter returns null, which AbstractLoginGameModule
            // reports as a failed show.
            if(showParam != null && showParam is LoginLoginLogicSceneShowParam)
            {
                LoginLoginLogicSceneShowParam localShowParam = (LoginLoginLogicSceneShowParam)(showParam);
                return this.showSceneInternal(localShowParam);
            }

            return null;
        }

        /// <summary>
        /// 内部实现方法
        /// </summary>
        /// <param name="showParam"></param>
        /// <returns></returns>
        public virtual LogicSceneShowResult showSceneInternal(LoginLoginLogicSceneShowParam showParam)
        {
            // Because this returns null, a subclass that does not override it is never recorded as
            // shown by the module.
            return null;
        }

        /// <summary>
        /// onHidden
        /// </summary>
        public virtual void onHideNotify()
        {
            BLDebug.Log(this + ".onHideNotify");
            if(uiRootWindow != null)
            {
                UnityEngine.Object.Destroy(uiRootWindow);
                // Clearing the field makes a second onHideNotify skip Destroy.
                uiRootWindow = null;
            }
        }
    }
}
