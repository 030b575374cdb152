/*
 * Base class of the DestroyRebel logic scene. It checks the type of the show parameter before
 * calling the overridable showSceneInternal, holds two readiness flags that start false, and
 * releases the UI root object when the scene is hidden.
 */
using System;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.destroyrebel;
using net.telderix.gecaoshoulie.modules.destroyrebel.abstracts;
using net.telderix.gecaoshoulie.modules.destroyrebel.usecase;

namespace net.telderix.gecaoshoulie.modules.destroyrebel.abstracts
{
	/// <summary>
	/// 逻辑场景抽象实现(湮灭奇侠场景)
	/// </summary>
    public abstract class AbstractDestroyRebelDestroyRebelSceneLogicScene : LogicScene
	{
        protected UnityEngine.GameObject uiRootWindow;

        /// <summary>
        /// 是否基础资源已加载
        /// </summary>
        protected bool isSceneLoadDone;

        /// <summary>
        /// 是否UI可以开始展现了
        /// </summary>
        protected bool isSceneReady4UI;


        protected AbstractDestroyRebelDestroyRebelSceneLogicScene()
        {
        }

        /// <summary>
        /// Stays false until the scene manager's setup coroutine finishes and calls
        /// SetSceneLoadDone in the subclass.
        /// </summary>
        public bool IsSceneLoadDone()
        {
            return isSceneLoadDone;
        }

        public bool IsSceneReady4UI()
        {
            return isSceneReady4UI;
        }

        /// <summary>
        /// Matches the name that AbstractDestroyRebelGameModule.getUnityScenebyLogicSceneName
        /// returns for this logic scene.
        /// </summary>
        public string getUnitySceneName()
        {
            return "DestroyRebelScene_01";
        }


        /// <summary>
        /// 获取UI预设物的目录地址
        /// </summary>
        public string getUnityUIPrefabDir()
        {
            return "forClient/ui/destroyrebel/";
        }


        public  void loadUnityRes()
        {
            //已拆分
            BLDebug.Log(this + ".loadUnityRes");
        }

        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
			//更新
            BLDebug.Log(this + ".showScene|" + showParam);
			// Any other parameter type, or null, skips showSceneInternal and yields null, which
			// the module turns into a failed result.
			if(showParam != null && showParam is DestroyRebelDestroyRebelSceneLogicSceneShowParam)
			{
				DestroyRebelDestroyRebelSceneLogicSceneShowParam logicSceneShowParam = (DestroyRebelDestroyRebelSceneLogicSceneShowParam)showParam;
				
				return this.showSceneInternal(logicSceneShowParam);
						
			}
			return null;
        }
        
        /// <summary>
        /// The default returns null; the subclass overrides it to start scene setup.
        /// </summary>
        public virtual LogicSceneShowResult showSceneInternal(DestroyRebelDestroyRebelSceneLogicSceneShowParam showParam)
		{
			return null;
		}
		
		public virtual void onHideNotify()
        {
			//更新
            BLDebug.Log(this + ".onHideNotify");
            if (uiRootWindow != null)
            {
                UnityEngine.Object.Destroy(uiRootWindow);
                // Cleared after Destroy so that a second hide call skips the destroy.
                uiRootWindow = null;
            }
        }

        
	}
	
}
