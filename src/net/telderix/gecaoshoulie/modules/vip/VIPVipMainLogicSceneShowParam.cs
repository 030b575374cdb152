using net.telderix.gecaoshoulie.modules.vip.abstracts;

namespace net.telderix.gecaoshoulie.modules.vip
{
    ///
    ///该类为名称为<see cref="VIPVipMainLogicScene"/>逻辑场景的
    ///显示参数
    ///

    public class VIPVipMainLogicSceneShowParam : AbstractVIPVipMainLogicSceneShowParam
    {
    }
}
