/*
 * Implements the login module's hooks, which a manager calls back. The module names two logic
 * scenes, Login and SelectZoneServer, maps both to the one Unity scene Login, and builds their
 * scene and show-parameter objects. showLogicScene creates a fresh scene and passes the caller's
 * parameter to its showScene. Only when showResult is true does it record the scene in
 * showedSceneMap and make the scene and its parameter current in GecaoshoulieGameManager.
 * onHiddenLogicScene reverses this by notifying the recorded scene and dropping it from the map.
 * Any other name yields an empty string, null, or a failed show result.
 */
using System;
using System.Collections.Generic;

using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.login.abstracts
{
    public class AbstractLoginGameModule : GameModule
	{
        /// <summary>
        /// Each constant is the logic-scene key that every method here compares against, and
        /// LS_LOGIN is also the Unity scene name returned for both scenes.
        /// </summary>
        public const string LS_LOGIN = "Login";
        public const string LS_SELECTZONESERVER = "SelectZoneServer";
        /// <summary>
        /// Maps each logic scene name to the scene instance last shown under it; a second show of
        /// SelectZoneServer hides the earlier scene first, while Login's entry is just replaced.
        /// </summary>
        protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

        public AbstractLoginGameModule()
        {
        }

        #region 模块基础接口

        /// <summary>
        /// 得到模块的名称
        /// </summary>
        /// <returns></returns>
        public virtual string getMoudleName()
        {
            return "LoginGameModule";
        }

        /// <summary>
        /// 得到模块支持的逻辑场景名称列表
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            HashSet<string> ret = new HashSet<string>();
            ret.Add(LS_LOGIN);
            ret.Add(LS_SELECTZONESERVER);
            return ret;
        }

        /// <summary>
        /// 通过逻辑场景名称得到与之相关的Unity场景的名称
        /// showParam：不同的入参，可以指向不同的Unity场景
        /// </summary>
        /// <param name="logicSceneName"></param>
        /// <param name="showParam"></param>
        /// <returns></returns>
        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            // Calling Equals on the constant means a null name falls through to the empty string
            // instead of throwing.
            if (LS_LOGIN.Equals(logicSceneName))
            {
                return LS_LOGIN;
            }

            if (LS_SELECTZONESERVER.Equals(logicSceneName))
            {
                return LS_LOGIN;
            }

            return string.Empty;
        }

        /// <summary>
        /// 创建一个新的逻辑场景对象
        /// </summary>
        /// <param name="logicSceneName"></param>
        /// <returns></returns>
        public LogicScene newLogicScene(string logicSceneName)
        {
            // An unknown name gives null. showLogicScene does not call this and builds its scenes
            // directly.
            switch (logicSceneName)
            {
                case LS_LOGIN:
                    {
                        return new LoginLoginLogicScene();
                    }
                case LS_SELECTZONESERVER:
                    {
                        return new LoginSelectZoneServerLogicScene();
                    }
                default:
                    return null;
            };
        }

        /// <summary>
        /// 显示逻辑场景
        /// </summary>
        /// <param name="logicSceneName">-- 要显示的逻辑场景</param>
        /// <param name="showParam">-- 显示参数</param>
        /// <returns></returns>
        public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{
			LogicSceneShowResult ret = null;
            if (LS_LOGIN.Equals(logicSceneName))
            {
                // If showParam is null or of another type, the scene's showScene returns null, and
                // that becomes a failed result below.
                LogicScene scene = new LoginLoginLogicScene();
                ret = scene.showScene(showParam);
                // A failed show leaves the map, the manager's current scene and its current
                // parameter untouched.
                if(ret != null && ret.showResult)
                {
                    showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_SELECTZONESERVER.Equals(logicSceneName))
			{
				// This runs before the new scene is shown, so if that show fails, the earlier
				// scene stays hidden and the name has no map entry.
				onHiddenLogicScene (logicSceneName, showParam);
				LogicScene scene = new LoginSelectZoneServerLogicScene ();
				ret = scene.showScene (showParam);
				if (ret != null && ret.showResult) 
				{
					showedSceneMap [logicSceneName] = scene;
					GecaoshoulieGameManager.Instance.currentLogicScene = scene;
					GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
				}
			}

			// This covers unknown names and null returns from showScene, so callers always receive
			// a non-null result.
			if (ret == null) 
			{
				ret = new LogicSceneShowResult ();
				ret.showResult = false;
			}
			return ret;
        }

        /// <summary>
        /// 创建一个新的逻辑场景显示参数对象
        /// </summary>
        /// <param name="logicSceneName"></param>
        /// <returns></returns>
        public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
        {
            // Each call returns a new parameter object, and unknown names give null.
            if (LS_LOGIN.Equals(logicSceneName))
            {
                return new LoginLoginLogicSceneShowParam();
            }
            
            if (LS_SELECTZONESERVER.Equals(logicSceneName))
            {
                return new LoginSelectZoneServerLogicSceneShowParam();
            }

            return null;
        }

        /// <summary>
        /// 当逻辑场景将要被隐藏时，Manager会回调这个接口
        /// showParam：最近一次显示该逻辑场景时，使用的showParam
        /// </summary>
        public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicScene scene = null;
            // Hiding a name that was never shown, or was already hidden, does nothing.
            if(showedSceneMap.TryGetValue(logicSceneName, out scene))
            {
                scene.onHideNotify();
                showedSceneMap.Remove(logicSceneName);
            }
        }
		#endregion 模块基础接口
    }
}
