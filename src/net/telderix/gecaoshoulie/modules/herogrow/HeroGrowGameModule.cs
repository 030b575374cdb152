using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.herogrow.abstracts;


namespace net.telderix.gecaoshoulie.modules.herogrow
{
    /// <summary>英雄成长模块
    /// 
    /// </summary>
    public class HeroGrowGameModule : AbstractHeroGrowGameModule
    {
    }
}
