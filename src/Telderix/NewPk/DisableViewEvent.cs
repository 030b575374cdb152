/*
 * Tells a role's viewer that the role was disabled by calling its OnDisabled. NewEvent clears the
 * role on the shared instance first.
 */
using Spine.Unity;
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class DisableViewEvent : ViewEvent
    {
        public Role role;

        public static DisableViewEvent NewEvent()
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.disableViewEvent;
            instance.role = null;
            return instance;
        }

        public void OnDisableViewEvent(DisableViewEvent evt)
        {
            var viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
            if (viewer == null)
                return;


            viewer.OnDisabled();
        }

        public override string ToString()
        {
            // This formats the role's id string, so role must already be set when it is called.
            return string.Format("[DisableViewEvent: role={0}]", role.getRoleIdStr());
        }
    }
}
