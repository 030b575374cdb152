using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class KuaichuanViewEvent : ViewEvent
    {
        public Role role;

        public static KuaichuanViewEvent NewEvent()
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.kuaichuanViewEvent;
            instance.role = null;

            return instance;
        }

        /// <summary>
        /// Re-snaps the role to the ground. Does nothing when the role has no viewer.
        /// </summary>
        public void OnKuaichuanViewEvent(KuaichuanViewEvent evt)
        {
            var viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
            if (viewer == null)
            {
                return;
            }
            viewer.ResetGroundPoint();
        }
    }
}
