/*
 * Declares a death view event that carries a role. NewEvent returns null rather than the shared
 * instance, and the handler has an empty body.
 */
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class DeadViewEvent : ViewEvent
    {
        public Role role;

        public static DeadViewEvent NewEvent()
        {
            return null;
        }

        public void OnDeadViewEvent(DeadViewEvent evt)
        {
        }
    }
}
