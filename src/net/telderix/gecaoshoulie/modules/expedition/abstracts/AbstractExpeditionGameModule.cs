/*
 * Expedition module with one logic scene, "MainScene". That name maps to the Unity scene
 * "Main_Scene", the class ExpeditionMainSceneLogicScene and the parameter
 * ExpeditionMainSceneLogicSceneShowParam. showLogicScene builds a new scene and shows it. On
 * success it stores the scene in showedSceneMap and sets it as the manager's current scene.
 * onHiddenLogicScene notifies the stored scene and removes it.
 */
namespace net.telderix.gecaoshoulie.modules.expedition.abstracts
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.modules.expedition;
    using System.Collections.Generic;

    /// <summary>
    /// 征程
    /// </summary>
    public class AbstractExpeditionGameModule : GameModule
    {
        /// <summary>
        /// 主场景界面
        /// </summary>
        public const string LS_MAINSCENE = "MainScene";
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
            return "ExpeditionGameModule";
        }

        /// <summary>
        ///         获取目标模块支持的逻辑场景列表
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            // A new set on each call, so edits by a caller do not carry over.
            HashSet<string> logicSceneList = new HashSet<string>();
            logicSceneList.Add(LS_MAINSCENE);
            return logicSceneList;
        }

        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            // Exact, case-sensitive match; showParam is ignored, and any other name, null
            // included, gives an empty string.
            if (LS_MAINSCENE.Equals(logicSceneName))
                return "Main_Scene";

            return string.Empty;
        }

        public LogicScene newLogicScene(string logicSceneName)
        {
            switch (logicSceneName)
            {
                case LS_MAINSCENE:
                    return new ExpeditionMainSceneLogicScene();
            }
            return null;
        }

        public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicSceneShowResult result = null;

            if (LS_MAINSCENE.Equals(logicSceneName))
            {
                // Example: with the parameter from newLogicSceneShowParam("MainScene"),
                // showScene's type check passes and
                // ExpeditionMainSceneLogicScene.showSceneInternal returns showResult true, so the
                // scene is stored; with a null or other parameter showScene returns null and
                // nothing is stored.
                LogicScene scene = new ExpeditionMainSceneLogicScene();
                result = scene.showScene(showParam);
                if (result != null && result.showResult)
                {
                    // Replaces any earlier instance under "MainScene"; the manager fields are set
                    // in the same step so they stay paired.
                    showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            // Null means the name was not "MainScene" or showScene rejected the parameter; either
            // way the caller gets showResult false.
            if (result == null)
            {
                result = new LogicSceneShowResult();
                result.showResult = false;
            }

            return result;
        }

        public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
        {
            // Other names, null included, return null.
            if (LS_MAINSCENE.Equals(logicSceneName))
                return new ExpeditionMainSceneLogicSceneShowParam();

            return null;
        }

        public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicScene scene = null;
            // Unknown names do nothing; a null name makes TryGetValue throw ArgumentNullException.
            if (showedSceneMap.TryGetValue(logicSceneName, out scene))
            {
                scene.onHideNotify();
                showedSceneMap.Remove(logicSceneName);
            }
        }
    }
}
