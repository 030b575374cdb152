namespace net.telderix.gecaoshoulie.modules.expedition
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.expedition.abstracts;

    /// <summary>
    /// 征程
    /// </summary>
    public class ExpeditionGameModule : AbstractExpeditionGameModule
    {

    }
}
