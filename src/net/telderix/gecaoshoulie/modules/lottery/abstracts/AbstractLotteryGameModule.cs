/*
 * Provides the lottery module's hooks with no logic scenes. The supported list is empty, every
 * lookup gives an empty string or null, and showLogicScene always returns a new failed result.
 * onHiddenLogicScene keeps the same map-based hide path as the login module, but this class never
 * adds to showedSceneMap.
 */
using System.Collections.Generic;

using net.telderix.common;


namespace net.telderix.gecaoshoulie.modules.lottery.abstracts
{
    public class AbstractLotteryGameModule : GameModule
	{
        /// <summary>
        /// The map stays empty unless a subclass fills it, because nothing here adds entries.
        /// </summary>
        protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

        public AbstractLotteryGameModule()
        {
        }

        #region 模块基础接口

        /// <summary>
        /// 得到模块的名称
        /// </summary>
        /// <returns></returns>
        public virtual string getMoudleName()
        {
            return "LotteryGameModule";
        }

        /// <summary>
        /// 得到模块支持的逻辑场景名称列表
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            // A new empty set is returned on each call, so modifying it changes nothing here.
            return new HashSet<string>();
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
            return string.Empty;
        }

        /// <summary>
        /// 创建一个新的逻辑场景对象
        /// </summary>
        /// <param name="logicSceneName"></param>
        /// <returns></returns>
        public LogicScene newLogicScene(string logicSceneName)
        {
            // The switch has only a default, so every name, null included, gives null.
            switch (logicSceneName)
            {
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
            // ret is never assigned before the check, so every call, whatever the name or
            // parameter, returns a fresh result with showResult false.
            LogicSceneShowResult ret = null;

            if (ret == null)
            {
                ret = new LogicSceneShowResult();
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
            // Returns null for every name.
            return null;
        }

        /// <summary>
        /// 当逻辑场景将要被隐藏时，Manager会回调这个接口
        /// showParam：最近一次显示该逻辑场景时，使用的showParam
        /// </summary>
        public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicScene scene = null;
            // With nothing recorded, this returns quietly for any non-null name, and a null name
            // makes Dictionary.TryGetValue throw ArgumentNullException.
            if (showedSceneMap.TryGetValue(logicSceneName, out scene))
            {
                scene.onHideNotify();
                showedSceneMap.Remove(logicSceneName);
            }
        }
        #endregion 模块基础接口
    }
}
