/*
 * Module entry for army boss that registers no logic scenes. The supported set is empty, scene
 * lookup gives an empty string, and newLogicScene and newLogicSceneShowParam give null.
 * showLogicScene answers every name with a result whose showResult is false. The only working path
 * is onHiddenLogicScene, which notifies and drops a scene recorded in showedSceneMap under the
 * given name; nothing in this class adds to that map.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.model.proto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.model.dbbeans;

namespace net.telderix.gecaoshoulie.modules.armyboss.abstracts
{
    public class AbstractArmyBossGameModule : net.telderix.common.GameModule
    {
        /// <summary>
        /// Maps a logic scene name to the scene instance shown under it, one per name.
        /// </summary>
        protected Dictionary<string, net.telderix.common.LogicScene> showedSceneMap = new Dictionary<string, net.telderix.common.LogicScene>();

        public AbstractArmyBossGameModule()
        {

        }

        public virtual string getMoudleName()
        {
            return "ArmyBossGameModule";
        }

        /// <summary>
        /// A new empty set is built on each call.
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            HashSet<string> list = new HashSet<string>();

            return list;
        }

        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, net.telderix.common.LogicSceneShowParam showParam)
        {

            return string.Empty;
        }

        public net.telderix.common.LogicScene newLogicScene(string logicSceneName)
        {
            switch (logicSceneName)
            {

                default: break;
            }

            return null;
        }

        public virtual net.telderix.common.LogicSceneShowResult showLogicScene(string logicSceneName, net.telderix.common.LogicSceneShowParam showParam)
        {
            // r starts null, so the fallback below runs for every name.
            net.telderix.common.LogicSceneShowResult r = null;

            if (r == null)
            {
                r = new net.telderix.common.LogicSceneShowResult();
                r.showResult = false;
            }

            return r;
        }

        public net.telderix.common.LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
        {

            return null;
        }

        public void onHiddenLogicScene(string logicSceneName, net.telderix.common.LogicSceneShowParam showParam)
        {
            net.telderix.common.LogicScene ls = null;
            // A name not in the map is ignored; a found scene is told to hide before its entry is
            // removed.
            if (showedSceneMap.TryGetValue(logicSceneName, out ls))
            {
                ls.onHideNotify();
                showedSceneMap.Remove(logicSceneName);
            }
        }
    }
}
