/*
 * Button guide target for switching heroes. While the guide listens, it moves the button's child
 * named Skill up to the button's parent; when the listener is removed, it puts Skill back under
 * the button.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Telderix.FightGuide
{
    /// <summary>
    /// 切换角色按钮引导
    /// <para>引导期间把Skill节点移出按钮</para>
    /// </summary>
    public class SwitchHeroButtonGuideTargetIdentity : ButtonGuideTargetIdentity
    {
        private Transform skillTransform;

        protected override void AwakeInternal()
        {
            // Must run first, because it sets button, which the Find below reads.
            base.AwakeInternal();
            skillTransform = button.transform.Find("Skill");
        }

        protected override void AddListenerInternal(UnityAction<object> call)
        {
            base.AddListenerInternal(call);
            // SetParent keeps the world position, so Skill stays in place on screen. If the button
            // has no Skill child, this throws.
            skillTransform.SetParent(button.transform.parent);
        }

        protected override void RemoveListenerInternal(UnityAction<object> call)
        {
            base.RemoveListenerInternal(call);
            skillTransform.SetParent(button.transform);
        }
    }
}
