using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.herogrow.abstracts
{
    /// <summary>英雄成长主界面逻辑场景的打开参数
    /// 
    /// 
    /// </summary>
    public abstract class AbstractHeroGrowMainSceneLogicSceneShowParam : LogicSceneShowParam
    {
    }
}
