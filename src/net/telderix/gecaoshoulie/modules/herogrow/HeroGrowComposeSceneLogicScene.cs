/*
 * Concrete compose logic scene: showing it only logs and reports success, and hiding it does
 * nothing, so no window is opened or closed for this scene.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.herogrow.abstracts;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace net.telderix.gecaoshoulie.modules.herogrow
{
    public class HeroGrowComposeSceneLogicScene : AbstractHeroGrowComposeSceneLogicScene
    {
        /// <summary> 打开场景, 加载界面资源。加载数据。 </summary>
        public void loadUnityRes()
        {
            // This loadUnityRes hides the base method rather than overriding it, so the base body
            // runs when it is called through the abstract type.
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".loadUnityRes");
            }
        }

        public override LogicSceneShowResult showSceneInternal(HeroGrowComposeSceneLogicSceneShowParam showParam)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".showSceneInternal|" + showParam);
            }
            return new LogicSceneShowResult() { showResult = true };
        }

        /// <summary>
        /// Overrides the base hide without calling it, so neither the base log nor its uiRootWindow
        /// teardown runs.
        /// </summary>
        public override void onHideNotify()
        {
        }
    }
}
