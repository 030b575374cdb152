using net.telderix.common;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件: a role was healed by a positive amount (Role.RunZhiliaoEffect).
    /// </summary>
    public class ZhiliaoSuccEvent : ViewEvent
    {
        public Role role;

        /// <summary>
        /// Returns the shared pooled instance with role set.
        /// </summary>
        public static ZhiliaoSuccEvent NewEvent(Role roleTmp)
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.zhiliaoSuccEvent;
            instance.role = roleTmp;
            return instance;
        }
    }
}
