/*
 * Declares a hit view event that carries a role. NewEvent clears role on the shared instance from
 * PKViewEventManager, and the handler body is empty.
 */
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class GetHitViewEvent : ViewEvent
    {
        public Role role;

        public static GetHitViewEvent NewEvent()
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.getHitViewEvent;
            instance.role = null;
            return instance;
        }

        public void OnGetHitViewEventCallBack(GetHitViewEvent evt)
        {
        }
    }
}
