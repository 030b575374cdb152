using net.telderix.gecaoshoulie.modules.vip.abstracts;

namespace net.telderix.gecaoshoulie.modules.vip
{
    ///
    ///该类为名称为<see cref="VipGameModule"/>模块的
    ///外部类，可以被所有需要引用该模块的类引用；由自动生成工具生成
    ///

    public class VipGameModule : AbstractVipGameModule
    {
    }
}
