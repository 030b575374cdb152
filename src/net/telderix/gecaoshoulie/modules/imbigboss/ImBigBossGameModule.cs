using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.imbigboss.abstracts;


namespace net.telderix.gecaoshoulie.modules.imbigboss
{
    /// <summary>大Boss模块
    /// 
    /// </summary>
    public class ImBigBossGameModule : AbstractImBigBossGameModule
    {
    }
}
