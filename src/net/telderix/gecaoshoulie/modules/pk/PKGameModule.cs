/*
 * PK module whose overrides accept the LS_PKMAIN name and any name starting with "level_". Both
 * map to the Unity scene PK and are shown by a new PKPKMainLogicScene, which is recorded as
 * current when showing succeeds.
 */
namespace net.telderix.gecaoshoulie.modules.pk
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.modules.pk.abstracts;
    using System;

    public class PKGameModule : AbstractPKGameModule
    {
        public override string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            // StartsWith is case-sensitive here, so "level_2" maps to PK but "Level_2" gives an
            // empty string.
            if (LS_PKMAIN.Equals(logicSceneName) || logicSceneName.StartsWith("level_"))
            {
                return "PK";
            }
            return string.Empty;
        }

        public override LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + "|" + logicSceneName + "|" + showParam.ToString());
            }
            LogicSceneShowResult result = null;
            if (LS_PKMAIN.Equals(logicSceneName) || logicSceneName.StartsWith("level_"))
            {
                LogicScene scene = new PKPKMainLogicScene();
                result = scene.showScene(showParam);
                if (result.showResult)
                {
                    // The scene is stored under the exact name given, so each level name gets its
                    // own entry, and no earlier scene is hidden first.
                    this.showedSceneMap[logicSceneName] = scene;
                    GecaoshoulieGameManager.Instance.currentLogicScene = scene;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }
            if (result == null)
            {
                result = new LogicSceneShowResult();
                result.showResult = false;
            }
            return result;
        }
    }
}
