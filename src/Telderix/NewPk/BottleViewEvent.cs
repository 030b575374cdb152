/*
 * Passes bottle drop, drink, hide and cooldown-effect requests from the logic layer on to
 * PkBottleViewManager.
 */
using net.telderix.common;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    public class BottleViewEvent : ViewEvent
    {
        public BottleViewEventType type;
        public Role user;
        public BLBottle bottle;
        public float duration;

        /// <summary>
        /// Clears bottle and user on the shared manager-held object but leaves type and duration as
        /// they were, so callers must set both.
        /// </summary>
        public static BottleViewEvent NewEvent()
        {
            var evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.bottleViewEvent;
            evt.bottle = null;
            evt.user = null;
            return evt;
        }

        public void OnBottleEventCallBack(BottleViewEvent evt)
        {
            switch(evt.type)
            {
                // Each case forwards to one PkBottleViewManager call. Only Drink uses user, and
                // only CdEffect uses duration.
                case BottleViewEventType.Drop:
                    PkBottleViewManager.GetInstance().Drop(evt.bottle);
                    break;
                case BottleViewEventType.Drink:
                    PkBottleViewManager.GetInstance().Drink(evt.user, evt.bottle);
                    break;
                case BottleViewEventType.Disable:
                    PkBottleViewManager.GetInstance().Hide(evt.bottle);
                    break;
                case BottleViewEventType.CdEffect:
                    PkBottleViewManager.GetInstance().ShowCDingEffect(evt.bottle, evt.duration);
                    break;
                default:
                    // An unlisted type is logged as an error and nothing is shown.
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError("不应该走到这里，肯定有参数填错了| evt.type=" + evt.type);
                    break;
            }
        }
    }
}
