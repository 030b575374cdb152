/*
 * Implements GameModule for a module that declares no logic scenes. Its supported-scene set is
 * empty, both factories return null for every name, and showing any scene reports failure. Hiding
 * uses showedSceneMap: if the scene is registered there, it is notified and then removed.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.vip.abstracts
{
///
///该类为名称为<see cref="VipGameModule"/>模块的
///抽象类，不应被其他任何类引用；由自动生成工具生成
///
/// <status>自动生成不可修改的内容</status>
public class AbstractVipGameModule : GameModule
{
        static Dictionary<string, int> ids = null;
        /// <summary>
        /// Keyed by logic scene name. It is protected, so subclasses can register shown scenes here
        /// for onHiddenLogicScene to find later.
        /// </summary>
        protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<String, LogicScene>();
        

        public virtual string getMoudleName()
        {
            return "VipGameModule";
        }
        /// <summary>
        /// Builds a new empty set on each call, so callers can change it without affecting later
        /// calls.
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            return new HashSet<string>();
        }
        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            return string.Empty;
        }
        /// <summary>
        /// No cases come before default, so any name, null included, returns null.
        /// </summary>
        public LogicScene newLogicScene(string logicSceneName)
        {
            switch(logicSceneName)
            {
            
            default:
                return null;
            
            }
        }
        /// <summary>
        /// Always returns a new result with showResult false, whatever the arguments.
        /// </summary>
        public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicSceneShowResult result = null;
            
            if(result == null)
            {
                result = new LogicSceneShowResult();
                result.showResult = false;
            }
            return result;
        }
        public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
        {
            switch(logicSceneName)
            {
            
            default:
                return null;
            
            }
        }
        /// <summary>
        /// Unknown names are ignored. onHideNotify runs before the entry is removed, so the scene
        /// is still mapped while it tears down.
        /// </summary>
        public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicScene logicScene = null;
            if (showedSceneMap.TryGetValue(logicSceneName, out logicScene))
            {
                logicScene.onHideNotify();
                showedSceneMap.Remove(logicSceneName);
            }
        }

    
}
}
