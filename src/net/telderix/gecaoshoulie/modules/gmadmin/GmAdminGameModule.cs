namespace net.telderix.gecaoshoulie.modules.gmadmin
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.gmadmin.abstracts;

    /// <summary>
    /// 游戏管理员模块
    /// </summary>
    public class GmAdminGameModule : AbstractGmAdminGameModule
    {

    }
}
