/*
 * Main-scene module that knows two logic scenes, RoleSelect and MainScene, both backed by the
 * Unity scene Main_Scene. It creates scene objects and their show params by name. It shows a scene
 * by building a new instance and calling showScene on it. On success it records the scene in
 * showedSceneMap and as the game manager's current scene and param. Unknown names give an empty
 * string, null, or a result whose showResult is false.
 */
namespace net.telderix.gecaoshoulie.modules.mainscene.abstracts
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.modules.mainscene;
    using System;
    using System.Collections.Generic;

    public class AbstractMainSceneGameModule : GameModule
    {
        public const string LS_ROLESELECT = "RoleSelect";
        public const string LS_MAINSCENE = "MainScene";
        /// <summary>
        /// Holds at most one scene per logic scene name. onHiddenLogicScene notifies and removes an
        /// entry, and a successful show overwrites it.
        /// </summary>
        protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

        public AbstractMainSceneGameModule()
        {
        }

        public virtual string getMoudleName()
        {
            return "MainSceneGameModule";
        }

        public HashSet<string> getSupportedLogicSceneList()
        {
            // A new set is built on each call, so a caller that changes it affects nothing here.
            return new HashSet<string> { LS_ROLESELECT, LS_MAINSCENE };
        }

        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            if (LS_ROLESELECT.Equals(logicSceneName))
            {
                return "Main_Scene";
            }
            if (LS_MAINSCENE.Equals(logicSceneName))
            {
                return "Main_Scene";
            }
            return string.Empty;
        }

        public LogicScene newLogicScene(string logicSceneName)
        {
            switch (logicSceneName)
            {
                case LS_ROLESELECT:
                    return new MainSceneRoleSelectLogicScene();
                case LS_MAINSCENE:
                    return new MainSceneMainSceneLogicScene();
            }
            return null;
        }

        public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicSceneShowResult result = null;
            if (LS_ROLESELECT.Equals(logicSceneName))
            {
                // The RoleSelect branch first hides the earlier RoleSelect instance, which
                // destroys its UI, and then shows a fresh one. The MainScene branch below shows a
                // new instance without hiding first and only overwrites the map entry.
                this.onHiddenLogicScene(logicSceneName, showParam);
                LogicScene scene = new MainSceneRoleSelectLogicScene();
                result = scene.showScene(showParam);
                // The map and the current scene change only when showing succeeded. After a failed
                // show, the manager's current scene and param keep their previous values.
                if (result.showResult)
                {
                    this.showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }
            if (LS_MAINSCENE.Equals(logicSceneName))
            {
                LogicScene scene2 = new MainSceneMainSceneLogicScene();
                result = scene2.showScene(showParam);
                if (result.showResult)
                {
                    this.showedSceneMap[logicSceneName] = scene2;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene2;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }
            // Reached with null for names that match neither branch, which turns them into a
            // result with showResult false.
            if (result == null)
            {
                result = new LogicSceneShowResult();
                result.showResult = false;
            }
            return result;
        }

        public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
        {
            // Returns the concrete param type that each scene's showScene accepts. Callers cast it
            // with as, as the role select response handler does.
            if (LS_ROLESELECT.Equals(logicSceneName))
            {
                return new MainSceneRoleSelectLogicSceneShowParam();
            }
            if (LS_MAINSCENE.Equals(logicSceneName))
            {
                return new MainSceneMainSceneLogicSceneShowParam();
            }
            return null;
        }

        public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicScene scene = null;
            if (this.showedSceneMap.TryGetValue(logicSceneName, out scene))
            {
                scene.onHideNotify();
                this.showedSceneMap.Remove(logicSceneName);
            }
        }
    }
}
