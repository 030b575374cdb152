/*
 * Shows logic scenes for the main-scene module. Names starting with "Main" create a new
 * MainSceneMainSceneLogicScene. When it shows successfully, it is stored in showedSceneMap under
 * that name and becomes the game manager's current scene along with its show param. Every other
 * name is passed to the base class. A null result is replaced by one whose showResult is false, so
 * callers always receive an object.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.mainscene.abstracts;

namespace net.telderix.gecaoshoulie.modules.mainscene
{


    /// <summary>
    /// <para>MainScene</para>
    /// </summary>
    public class MainSceneGameModule : AbstractMainSceneGameModule
    {
        public override LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicSceneShowResult showResult = null;
        
            if(logicSceneName.StartsWith("Main"))
            {
                LogicScene logicScene = new MainSceneMainSceneLogicScene();
                showResult = logicScene.showScene(showParam);
                if(showResult.showResult)
                {
                    showedSceneMap[logicSceneName] = logicScene;
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene = logicScene;
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicSceneShowParam = showParam;
                }
            }
            else
            {
                showResult = base.showLogicScene(logicSceneName, showParam);
            }

            if (showResult == null)
            {
                showResult = new LogicSceneShowResult();
                showResult.showResult = false;
            }

            return showResult;
        }
    }


}
