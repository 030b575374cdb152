/*
 * Concrete open parameter that the enchant scene's showScene type check requires.
 */
using net.telderix.gecaoshoulie.modules.herogrow.abstracts;

namespace net.telderix.gecaoshoulie.modules.herogrow
{
    public class HeroGrowEnchantSceneLogicSceneShowParam : AbstractHeroGrowEnchantSceneLogicSceneShowParam
    {
    }
}
