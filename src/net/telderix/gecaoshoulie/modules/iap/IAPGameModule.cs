using net.telderix.gecaoshoulie.modules.iap.abstracts;


namespace net.telderix.gecaoshoulie.modules.iap
{
    /// <summary>内购模块
    /// 
    /// </summary>
    public class IAPGameModule : AbstractIAPGameModule
    {
    }
}
