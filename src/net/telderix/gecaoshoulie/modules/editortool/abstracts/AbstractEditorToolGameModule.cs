/*
 * Maps the seven editor-tool logic scene names to Unity scene names, scene objects and show
 * parameters, and shows and hides those scenes. A parameter from newLogicSceneShowParam for a name
 * passes the type check of the scene that showLogicScene builds for that same name. On success,
 * showLogicScene stores the scene in showedSceneMap and makes it the game manager's current scene.
 * onHiddenLogicScene is the counterpart: it notifies the stored scene and drops it. Every lookup
 * compares names against the LS_ constants exactly and case-sensitively.
 */
namespace net.telderix.gecaoshoulie.modules.editortool.abstracts
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.modules.editortool;
    using System.Collections.Generic;

    /// <summary>
    /// 编辑器工具模块
    /// </summary>
    public class AbstractEditorToolGameModule : GameModule
    {
        /// <summary>
        /// 特效预览逻辑场景
        /// </summary>
        public const string LS_EFFECTPREVIEWTOOL = "EffectPreviewTool";
        /// <summary>
        /// 模型预览测试场景
        /// </summary>
        public const string LS_MODELPREVIEWTOOL = "ModelPreviewTool";
        /// <summary>
        /// socket连接测试
        /// </summary>
        public const string LS_SOCKETTEST = "SocketTest";
        /// <summary>
        /// 插件webview测试
        /// </summary>
        public const string LS_WEBVIEWTEST = "WebviewTest";
        /// <summary>
        /// 场景风格手动调整测试
        /// </summary>
        public const string LS_SCENESTYLETEST = "SceneStyleTest";
        /// <summary>
        /// IAP测试
        /// </summary>
        public const string LS_IAPTEST = "IAPTest";
        /// <summary>
        /// GameCenter测试
        /// </summary>
        public const string LS_GAMECENTERTEST = "GameCenterTest";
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
            // Returns a fixed literal; the LS_ names and scene mappings in this class do not
            // depend on it.
            return "EditorToolGameModule";
        }

        /// <summary>
        ///         获取目标模块支持的逻辑场景列表
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            // A new set is built on every call, so a caller that edits the returned set does not
            // change what later calls return; it holds the same seven names the other lookups
            // recognise.
            HashSet<string> logicSceneList = new HashSet<string>();
            logicSceneList.Add(LS_EFFECTPREVIEWTOOL);
            logicSceneList.Add(LS_MODELPREVIEWTOOL);
            logicSceneList.Add(LS_SOCKETTEST);
            logicSceneList.Add(LS_WEBVIEWTEST);
            logicSceneList.Add(LS_SCENESTYLETEST);
            logicSceneList.Add(LS_IAPTEST);
            logicSceneList.Add(LS_GAMECENTERTEST);
            return logicSceneList;
        }

        /// <summary>
        /// showParam is not read here. Example: "SceneStyleTest" equals LS_SCENESTYLETEST and
        /// yields "changjingyanshi".
        /// </summary>
        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            // Equals is called on the constant, not on the argument, so a null name simply fails
            // every test instead of throwing.
            if (LS_EFFECTPREVIEWTOOL.Equals(logicSceneName))
                return "EffectPreviewToolScene";

            if (LS_MODELPREVIEWTOOL.Equals(logicSceneName))
                return "ModelPreviewToolScene";

            if (LS_SOCKETTEST.Equals(logicSceneName))
                return "SocketTestScene";

            if (LS_WEBVIEWTEST.Equals(logicSceneName))
                return "WebviewTestScene";

            if (LS_SCENESTYLETEST.Equals(logicSceneName))
                return "changjingyanshi";

            if (LS_IAPTEST.Equals(logicSceneName))
                return "IAPTestScene";

            if (LS_GAMECENTERTEST.Equals(logicSceneName))
                return "GameCenterTestScene";

            // Unknown names give an empty string rather than null, including null and names that
            // differ only in case such as "iaptest".
            return string.Empty;
        }

        /// <summary>
        /// Returns a new scene that has not been shown. showLogicScene builds its own instance, so
        /// an object returned here is never the one stored in showedSceneMap.
        /// </summary>
        public LogicScene newLogicScene(string logicSceneName)
        {
            switch (logicSceneName)
            {
                case LS_EFFECTPREVIEWTOOL:
                    return new EditorToolEffectPreviewToolLogicScene();

                case LS_MODELPREVIEWTOOL:
                    return new EditorToolModelPreviewToolLogicScene();

                case LS_SOCKETTEST:
                    return new EditorToolSocketTestLogicScene();

                case LS_WEBVIEWTEST:
                    return new EditorToolWebviewTestLogicScene();

                case LS_SCENESTYLETEST:
                    return new EditorToolSceneStyleTestLogicScene();

                case LS_IAPTEST:
                    return new EditorToolIAPTestLogicScene();

                case LS_GAMECENTERTEST:
                    return new EditorToolGameCenterTestLogicScene();
            }
            // A null or unknown name matches no case and ends up here.
            return null;
        }

        /// <summary>
        /// The branches test distinct constants, so at most one runs; each builds a fresh scene,
        /// calls showScene with the caller's showParam, and registers the scene only when
        /// showResult is true.
        /// </summary>
        public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            // Stays null when no branch matches; the fallback before the return turns that into a
            // failed result.
            LogicSceneShowResult result = null;

            if (LS_EFFECTPREVIEWTOOL.Equals(logicSceneName))
            {
                LogicScene scene = new EditorToolEffectPreviewToolLogicScene();
                result = scene.showScene(showParam);
                // A null result and a result with showResult false are both failures: nothing is
                // stored, and the manager keeps its previous current scene.
                if (result != null && result.showResult)
                {
                    // The indexer overwrites any scene already stored under this name, so after
                    // two successful shows of one name onHiddenLogicScene reaches only the newer
                    // instance.
                    showedSceneMap[logicSceneName] = scene;
                    // The scene and its show parameter are set together so the manager's two
                    // fields describe the same scene; the previously current scene is not hidden
                    // or notified here.
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_MODELPREVIEWTOOL.Equals(logicSceneName))
            {
                LogicScene scene = new EditorToolModelPreviewToolLogicScene();
                result = scene.showScene(showParam);
                if (result != null && result.showResult)
                {
                    showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_SOCKETTEST.Equals(logicSceneName))
            {
                LogicScene scene = new EditorToolSocketTestLogicScene();
                result = scene.showScene(showParam);
                if (result != null && result.showResult)
                {
                    showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_WEBVIEWTEST.Equals(logicSceneName))
            {
                LogicScene scene = new EditorToolWebviewTestLogicScene();
                result = scene.showScene(showParam);
                if (result != null && result.showResult)
                {
                    showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_SCENESTYLETEST.Equals(logicSceneName))
            {
                LogicScene scene = new EditorToolSceneStyleTestLogicScene();
                result = scene.showScene(showParam);
                if (result != null && result.showResult)
                {
                    showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            // Example: showLogicScene("IAPTest", newLogicSceneShowParam("IAPTest")) builds an
            // EditorToolIAPTestLogicScene and hands it an EditorToolIAPTestLogicSceneShowParam; if
            // showResult comes back true, the map gains the key "IAPTest".
            if (LS_IAPTEST.Equals(logicSceneName))
            {
                LogicScene scene = new EditorToolIAPTestLogicScene();
                result = scene.showScene(showParam);
                if (result != null && result.showResult)
                {
                    showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_GAMECENTERTEST.Equals(logicSceneName))
            {
                LogicScene scene = new EditorToolGameCenterTestLogicScene();
                result = scene.showScene(showParam);
                if (result != null && result.showResult)
                {
                    showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            // Null here means either no name matched or the matched scene's showScene returned
            // null; both become a new result with showResult false, so callers never receive null.
            if (result == null)
            {
                result = new LogicSceneShowResult();
                result.showResult = false;
            }

            return result;
        }

        /// <summary>
        /// Returns a new parameter object of the type paired with each name. Unknown or null names
        /// give null, and showLogicScene passes such a null straight on to showScene.
        /// </summary>
        public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
        {
            if (LS_EFFECTPREVIEWTOOL.Equals(logicSceneName))
                return new EditorToolEffectPreviewToolLogicSceneShowParam();

            if (LS_MODELPREVIEWTOOL.Equals(logicSceneName))
                return new EditorToolModelPreviewToolLogicSceneShowParam();

            if (LS_SOCKETTEST.Equals(logicSceneName))
                return new EditorToolSocketTestLogicSceneShowParam();

            if (LS_WEBVIEWTEST.Equals(logicSceneName))
                return new EditorToolWebviewTestLogicSceneShowParam();

            if (LS_SCENESTYLETEST.Equals(logicSceneName))
                return new EditorToolSceneStyleTestLogicSceneShowParam();

            if (LS_IAPTEST.Equals(logicSceneName))
                return new EditorToolIAPTestLogicSceneShowParam();

            if (LS_GAMECENTERTEST.Equals(logicSceneName))
                return new EditorToolGameCenterTestLogicSceneShowParam();

            return null;
        }

        /// <summary>
        /// Only scenes stored by a successful showLogicScene are found; names never shown or
        /// already hidden do nothing. showParam is not read, and the manager's currentLogicScene is
        /// left unchanged.
        /// </summary>
        public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicScene scene = null;
            // Dictionary.TryGetValue throws ArgumentNullException for a null key, so a null name
            // fails here rather than being ignored.
            if (showedSceneMap.TryGetValue(logicSceneName, out scene))
            {
                scene.onHideNotify();
                // Removal follows the notification, so if onHideNotify throws, the entry stays in
                // the map.
                showedSceneMap.Remove(logicSceneName);
            }
        }
    }
}
