/*
 * Breaks the cage of a freed hostage if it has one, then builds the hostage's head view. NewEvent
 * is the only way to set the private role field on the shared instance.
 */
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class HostageFreeViewEvent : ViewEvent
    {
        private Role role;

        public static HostageFreeViewEvent NewEvent(Role role)
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.hostageFreeViewEvent;
            instance.role = role;
            return instance;
        }

        public void OnHostageFreeViewEvent(HostageFreeViewEvent evt)
        {
            var viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
            if (viewer == null)
                return;
            
            if (viewer.role.GetRoleType() == RoleType.Hostage)
            {
                if (viewer.GetCage() != null)
                    viewer.GetCage().OnBroken();
            }

            // GenHeadView4Hostage runs even when the role is not of type Hostage or has no cage.
            viewer.GenHeadView4Hostage();
        }
    }
}
