/*
 * Concrete conversion logic scene: showing it opens ConversionWindow and reports success, and
 * hiding it closes that same window. Its loadUnityRes hides the base one rather than overriding
 * it.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.herogrow.abstracts;
using Telderix.UI;

namespace net.telderix.gecaoshoulie.modules.herogrow
{
    public class HeroGrowConversionSceneLogicScene : AbstractHeroGrowConversionSceneLogicScene
    {
        /// <summary> 打开场景, 加载界面资源。加载数据。 </summary>
        public void loadUnityRes()
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".loadUnityRes");
            }
        }

        public override LogicSceneShowResult showSceneInternal(HeroGrowConversionSceneLogicSceneShowParam showParam)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".showSceneInternal|" + showParam);
            }
            // The result is success whatever the parameter holds, because the base showScene has
            // already checked its type.
            CaltariaWinManager.Show<ConversionWindow>();
            return new LogicSceneShowResult() { showResult = true };
        }

        public override void onHideNotify()
        {
            // Replaces the base hide entirely, so the base log and uiRootWindow teardown do not
            // run.
            CaltariaWinManager.GetWindow<ConversionWindow>().Close();
        }
    }
}
