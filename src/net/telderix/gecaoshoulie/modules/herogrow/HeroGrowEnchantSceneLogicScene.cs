/*
 * Concrete enchant logic scene: showing it opens EnchantWindow and reports success, and hiding it
 * closes that same window. Its loadUnityRes hides the base one rather than overriding it.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.herogrow.abstracts;
using Telderix.UI;

namespace net.telderix.gecaoshoulie.modules.herogrow
{
    public class HeroGrowEnchantSceneLogicScene : AbstractHeroGrowEnchantSceneLogicScene
    {
        /// <summary> 打开场景, 加载界面资源。加载数据。 </summary>
        public void loadUnityRes()
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".loadUnityRes");
            }
        }

        public override LogicSceneShowResult showSceneInternal(HeroGrowEnchantSceneLogicSceneShowParam showParam)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".showSceneInternal|" + showParam);
            }
            // Success is reported for any parameter that reached here, since the base showScene
            // already rejected other types.
            CaltariaWinManager.Show<EnchantWindow>();
            return new LogicSceneShowResult() { showResult = true };
        }

        public override void onHideNotify()
        {
            // Overrides the base hide without calling it, so the base log and uiRootWindow
            // teardown are skipped.
            CaltariaWinManager.GetWindow<EnchantWindow>().Close();
        }
    }
}
