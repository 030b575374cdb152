/*
 * Carries a role-activation notice from the logic layer to the view, where the matching RoleViewer
 * is told to activate.
 */
using net.telderix.common;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    public class ActiveViewEvent : ViewEvent
    {
        public Role role;
        public bool firstActived = false;

        /// <summary>
        /// Returns the object held in PKViewEventManager's activeViewEvent field, not a new one, so
        /// role and firstActived are cleared here before the caller fills them.
        /// </summary>
        public static ActiveViewEvent NewEvent()
        {
            ActiveViewEvent evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.activeViewEvent;
            evt.role = null;
            evt.firstActived = false;
            return evt;
        }

        /// <summary>
        /// A role with no viewer is ignored; the handler reads the passed event, not this
        /// instance's fields.
        /// </summary>
        public void OnActiveViewEvent(ActiveViewEvent evt)
        {
            RoleViewer viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
            if (viewer == null)
            {
                return;
            }
            viewer.OnActive();
        }
    }
}
