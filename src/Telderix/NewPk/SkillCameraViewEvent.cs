/*
 * Carries skill-camera requests for a role and applies them to that role's camera viewer. Events
 * are not allocated per use: a single instance kept on the scene's PKViewEventManager is handed
 * out. NewEvent resets its sender and skill name, and the caller fills in the rest.
 */
namespace Telderix.NewPk
{
    using System;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.common;

    public class SkillCameraViewEvent : ViewEvent
    {
        public Core.Role sender;
        public SkillCameraViewEventType type;

        public String skillName = String.Empty;

        public SkillCameraViewEvent()
        {
        }

        /// <summary>
        /// Returns the manager's stored instance. type is not cleared here, so callers must set it
        /// or it keeps the value from its last use.
        /// </summary>
        public static SkillCameraViewEvent NewEvent()
        {
            SkillCameraViewEvent evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.skillCameraViewEvent;
            evt.sender = null;
            evt.skillName = String.Empty;

            return evt;
        }

        public void OnSkillCameraViewEvent(SkillCameraViewEvent evt)
        {
            if (evt.sender.stateMachine.IsGodSkilling()){
                return;
            }
            View.RoleViewer roleViewer = View.PkViewManager.GetInstance().GetCrtRoleViewer();
            // Only events whose sender is in the same collection as the currently viewed role
            // reach the camera. Senders that are god-skilling were already dropped above.
            if (roleViewer != null && roleViewer.role.roleCollection == evt.sender.roleCollection) {
                View.RoleViewer crtRoleViewer = View.PkViewManager.GetInstance().GetRoleViewerBy(evt.sender);
                switch (evt.type) {
                    case SkillCameraViewEventType.Play:
                        if (crtRoleViewer.skillCamera != null) {
                            crtRoleViewer.skillCamera.BeginPlay(evt.skillName);
                        }
                        break;
                    case SkillCameraViewEventType.Stop:
                        if (crtRoleViewer.skillCamera != null) {
                            crtRoleViewer.skillCamera.EndPlay();
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
