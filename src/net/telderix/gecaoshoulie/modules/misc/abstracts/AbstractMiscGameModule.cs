/*
 * Module that declares no logic scenes. Name lookups give an empty Unity scene name or null, and
 * every show request is answered with a fresh result whose showResult is false. onHiddenLogicScene
 * notifies and removes a scene stored under the name, though this class never stores any.
 */
namespace net.telderix.gecaoshoulie.modules.misc.abstracts
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.modules.misc;
    using System.Collections.Generic;

    public class AbstractMiscGameModule : GameModule
    {
        /// <summary>
        /// Never filled in this class; only a subclass could add the scenes that onHiddenLogicScene
        /// later hides.
        /// </summary>
        protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

        public AbstractMiscGameModule()
        {
        }

        public virtual string getMoudleName()
        {
            return "MiscGameModule";
        }

        public HashSet<string> getSupportedLogicSceneList()
        {
            return new HashSet<string> { };
        }

        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            return string.Empty;
        }

        public LogicScene newLogicScene(string logicSceneName)
        {
            // The empty switch matches nothing, so null is returned for any name.
            switch (logicSceneName)
            {
            }
            return null;
        }

        public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            // The null check always passes, so every call ends in a failed result rather than
            // null.
            LogicSceneShowResult result = null;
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
            if (this.showedSceneMap.TryGetValue(logicSceneName, out scene))
            {
                scene.onHideNotify();
                this.showedSceneMap.Remove(logicSceneName);
            }
        }
    }
}
