/*
 * Concrete resonate logic scene: showing it opens ResonateWindow and reports success, and hiding
 * it closes that same window. Its loadUnityRes hides the base one rather than overriding it.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.herogrow.abstracts;
using Telderix.UI;

namespace net.telderix.gecaoshoulie.modules.herogrow
{
    public class HeroGrowResonateSceneLogicScene : AbstractHeroGrowResonateSceneLogicScene
    {
        /// <summary> 打开场景, 加载界面资源。加载数据。 </summary>
        public void loadUnityRes()
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".loadUnityRes");
            }
        }

        public override LogicSceneShowResult showSceneInternal(HeroGrowResonateSceneLogicSceneShowParam showParam)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".showSceneInternal|" + showParam);
            }
            // Success is returned for any parameter, since only the correct type gets past the
            // base showScene.
            CaltariaWinManager.Show<ResonateWindow>();
            return new LogicSceneShowResult() { showResult = true };
        }

        public override void onHideNotify()
        {
            // Replaces the base hide completely, so the base log and uiRootWindow teardown never
            // run here.
            CaltariaWinManager.GetWindow<ResonateWindow>().Close();
        }
    }
}
