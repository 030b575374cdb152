/*
 * Declares GuardBaseGameModule, adding nothing to AbstractGuardBaseGameModule.
 */
namespace net.telderix.gecaoshoulie.modules.guardbase
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.guardbase.abstracts;

    public class GuardBaseGameModule : AbstractGuardBaseGameModule
    {

    }
}
