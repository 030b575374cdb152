using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.herogrow.abstracts
{
    /// <summary>共鸣界面窗口逻辑场景的打开参数
    /// 
    /// 
    /// </summary>
    public abstract class AbstractHeroGrowResonateSceneLogicSceneShowParam : LogicSceneShowParam
    {
    }
}
