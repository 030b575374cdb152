/*
 * Carries an animation command for a role from the logic layer to its view. NewEvent hands out the
 * object held by PKViewEventManager with every field reset. The handler finds the role's
 * RoleViewer, restores a hidden character, then drives its animator according to type.
 */
using net.telderix.common;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    public class AnimationViewEvent : ViewEvent
    {
        public Role sender;
        public AnimationViewEventType type;

        /// <summary>
        /// 动画状态的参数值，在开始状态时随状态一起通知视图，视图是否缓存这个值是视图的自由，逻辑层不管视图层怎么用！
        /// </summary>
        public int intValue;
        public bool boolValue;
        public string stringValue = string.Empty;
        public float floatValue;

        /// <summary>
        /// Every field is reset because the same manager-held object is returned each time, and
        /// values from the previous event would otherwise leak into the next one.
        /// </summary>
        public static AnimationViewEvent NewEvent()
        {
            AnimationViewEvent evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.animationViewEvent;
            evt.sender = null;
            evt.type = AnimationViewEventType.AnimationEvent;
            evt.intValue = 0;
            evt.boolValue = false;
            evt.stringValue = string.Empty;
            evt.floatValue = 0;
            return evt;
        }

        public void OnAnimationViewEvent(AnimationViewEvent evt)
        {
            if (evt == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("走到这里是不允许，必须找到调用位置并修正|evt=null");
                return;
            }
            // A missing sender is logged as an error and dropped, because there would be no viewer
            // to look up.
            if (evt.sender == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("走到这里是不允许，必须找到调用位置并修正|evt.role=null");
                return;
            }

            RoleViewer viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.sender);

            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("收到关于角色的视图事件" + evt.type + "|" + evt.boolValue);

            if (viewer == null)
            {
                return;
            }

            if (viewer.character == null)
            {
                return;
            }

            //还原被屏蔽
            if (!viewer.character.gameObject.activeSelf)
            {
                viewer.SyncCoreRole();
            }
            
            switch (evt.type)
            {
                // floatValue is passed as the argument to StartMove.
                case AnimationViewEventType.MoveEvent:
                    if (viewer.character.thisViewAnimator != null)
                    {
                        viewer.character.thisViewAnimator.StartMove(evt.floatValue);
                    }
                    break;
                case AnimationViewEventType.StopMoveEvent:
                    if (viewer.character.thisViewAnimator != null)
                    {
                        viewer.character.thisViewAnimator.StopMove();
                    }
                    break;
                case AnimationViewEventType.AnimationEvent:
                    if (viewer.character.thisViewAnimator != null)
                    {
                        // floatValue selects the call: 0 fires stringValue as a trigger, and any
                        // other value, such as 0.2, is passed with stringValue to CrossFade.
                        // intValue and boolValue are not read here.
                        if (evt.floatValue == 0)
                        {
                            viewer.character.thisViewAnimator.SetTrigger(evt.stringValue);
                        }
                        else
                        {
                            viewer.character.thisViewAnimator.CrossFade(evt.stringValue, evt.floatValue);
                        }
                    }
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError("不应该走到这里，肯定有参数填错了| evt.type=" + evt.type);
                    break;
            }
        }
    }
}
