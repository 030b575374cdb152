using net.telderix.common;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件: a skill warns of the area it is about to hit (Skill's warning frames).
    /// </summary>
    public class WarnningViewEvent : ViewEvent
    {
        public Role sender;
        public DamageArea damageArea;

        /// <summary>
        /// Returns the shared pooled instance with sender and damageArea cleared; the caller sets
        /// both before sending.
        /// </summary>
        public static WarnningViewEvent NewEvent()
        {
            WarnningViewEvent evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.warnningViewEvent;
            evt.sender = null;
            evt.damageArea = null;
            return evt;
        }
    }
}
