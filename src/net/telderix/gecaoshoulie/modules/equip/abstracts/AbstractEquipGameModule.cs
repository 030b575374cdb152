/*
 * Equip module with no logic scenes. Its supported list is empty, and every name maps to an empty
 * Unity scene name, a null scene and a null parameter. showLogicScene always returns a new result
 * with showResult false. onHiddenLogicScene still looks names up in showedSceneMap, which nothing
 * in this class fills.
 */
namespace net.telderix.gecaoshoulie.modules.equip.abstracts
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.modules.equip;
    using System.Collections.Generic;

    /// <summary>
    /// 装备模块
    /// </summary>
    public class AbstractEquipGameModule : GameModule
    {
        /// <summary>
        ///         已经显示的逻辑场景列表
        /// </summary>
        protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

        /// <summary>
        ///         获取模块名称
        /// </summary>
        /// <returns> 模块名称 </returns>
        public virtual string getMoudleName()
        {
            return "EquipGameModule";
        }

        /// <summary>
        ///         获取目标模块支持的逻辑场景列表
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            return new HashSet<string>();
        }

        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            return string.Empty;
        }

        public LogicScene newLogicScene(string logicSceneName)
        {
            // The switch has no cases, so every name, null included, reaches the return of null.
            switch (logicSceneName)
            {
            }
            return null;
        }

        public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicSceneShowResult result = null;

            // result is always null here, so each call builds a new failed result and callers
            // never get null.
            if (result == null)
            {
                result = new LogicSceneShowResult();
                result.showResult = false;
            }

            return result;
        }

        public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
        {
            return null;
        }

        public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicScene scene = null;
            // A null name makes Dictionary.TryGetValue throw ArgumentNullException.
            if (showedSceneMap.TryGetValue(logicSceneName, out scene))
            {
                scene.onHideNotify();
                showedSceneMap.Remove(logicSceneName);
            }
        }
    }
}
