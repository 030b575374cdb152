/*
 * Asks a role's view to play an effect prefab for an assistant skill.
 */
using net.telderix.common;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;
using Telderix.Common;

namespace Telderix.NewPk
{
    public class AssistantSkillViewEvent : ViewEvent
    {
        public AssistantSkillViewEventType type;
        public Role assistant;
        public string effectName;

        /// <summary>
        /// Returns the object held by PKViewEventManager without resetting any field, so type,
        /// assistant and effectName keep their last values unless the caller sets them.
        /// </summary>
        public static AssistantSkillViewEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.assistantSkillViewEvent;
        }

        public void OnAssistantSkillViewEvent(AssistantSkillViewEvent evt)
        {
            // The viewer is looked up from this instance's assistant field, while type and
            // effectName come from the evt argument.
            RoleViewer viewer = PkViewManager.GetInstance().GetRoleViewerBy(assistant);
            switch (evt.type)
            {
                case AssistantSkillViewEventType.PlayEffect:
                    if (viewer == null || viewer.character == null)
                        break;
                    // effectName is passed as both of the first two name arguments, with
                    // EffectTag.Normal. StopEffect and unknown types do nothing.
                    viewer.pkEffectNode.loadPrefabToGameObject(viewer.character.gameObject,
                        evt.effectName, evt.effectName, EffectTag.Normal);
                    break;
                case AssistantSkillViewEventType.StopEffect:
                    break;
                default:
                    break;
            }
        }
    }
}
