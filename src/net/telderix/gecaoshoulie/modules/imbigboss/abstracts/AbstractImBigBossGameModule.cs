/*
 * Fills the big boss module slot without any logic scenes. Its scene list is empty, scene and
 * parameter creation return null for every name, and every show request returns a failed result.
 * onHiddenLogicScene acts only on entries that a subclass places in showedSceneMap, since this
 * class never adds any.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;


namespace net.telderix.gecaoshoulie.modules.imbigboss.abstracts
{
    /// <summary>大Boss模块
    /// 
    /// </summary>
    public class AbstractImBigBossGameModule : GameModule
    {
        public virtual String getMoudleName()
        {
            return "ImBigBossGameModule";
        }

        /// <summary>这个模块所支持的所有逻辑场景名
        /// 
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            // Each call builds a new empty set, so a caller's changes do not reach the module.
            HashSet<string> s = new HashSet<string>();

            return s;
        }

        /// <summary>根据逻辑场景名确定用什么ab里的什么unity场景打开
        /// 
        /// </summary>
        public virtual String getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            return string.Empty;
        }

        /// <summary>根据传入名字创建新的逻辑场景
        /// 
        /// 这里要求允许返回null ,如果不支持的场景名可能会返回null
        /// </summary>
        public LogicScene newLogicScene(string logicSceneName)
        {
            // Only the default case exists, so any name, including null, returns null.
            switch (logicSceneName)
            {
                default:
                    return null;
            }
        }

        protected Dictionary<string,LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();
        /// <summary>逻辑场景使用具体权限
        /// 
        /// </summary>
        public virtual LogicSceneShowResult showLogicScene(string logicSceneName,LogicSceneShowParam showParam)
        {
            // Nothing assigns a scene result first, so the method always builds and returns a
            // result whose showResult is false.
            LogicSceneShowResult result = null;
            if (result == null)
            {
                result = new LogicSceneShowResult();
                result.showResult = false;
            }
            return result;
        }

        /// <summary>场景逻辑参数产生函数
        /// 
        /// 可以返回的为外部场景
        /// 可以返回的为内存场景
        /// </summary>
        public LogicSceneShowParam newLogicSceneShowParam(String logicSceneName)
        {

            return null;
        }

        /// <summary>
        /// 隐藏一个逻辑场景
        /// 
        /// 子类负责隐藏时的主逻辑
        /// </summary>
        public void onHiddenLogicScene(string logicSceneName,LogicSceneShowParam showParam)
        {
            LogicScene tempScene = null;
            // Looking up a null name throws ArgumentNullException; a name not in the map leaves
            // everything unchanged.
            if (showedSceneMap.TryGetValue(logicSceneName, out tempScene))
            {
tempScene.onHideNotify();
                showedSceneMap.Remove(logicSceneName);
            }
        }
    }
}
