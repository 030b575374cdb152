/*
 * Runs a role's logic-side clip that keeps its configured root motion. Entry sends one animation
 * view event with the clip name and normalized time, and exit only logs. Each update advances the
 * timer, applies root motion if enabled, then fires events and the default switcher over the
 * elapsed window.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public class XuanyunAnimationClip : BLLogicAnimationClip
    {
        public XuanyunAnimationClip(Role role,TblskillAnimationlength4Proto proto)
            : base(role, proto)
        {

        }

        public override void OnSubEnter()
        {
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(thisRole.getRoleIdStr() + "进入动画：" + name);
            AnimationViewEvent evt = AnimationViewEvent.NewEvent();
            evt.sender = thisRole;
            evt.type = AnimationViewEventType.AnimationEvent;
            evt.stringValue = name;
            evt.floatValue = normalizedTime;
            PKViewEventManager.Send(evt);
        }

        public override void OnSubExit()
        {
            if(BLDebug.isLogErrorEnabled) BLDebug.LogError("退出动画：" + name);
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(thisRole.getRoleIdStr() + "退出动画：" + name);
        }

        public override void OnUpdate(float deltaTime)
        {
            float preTime = timer;
            _timer += deltaTime;
            float curTime = timer;
            // Root motion is applied before events run, so events see the position after this
            // frame's movement.
            if (applyRootMotion)
            {
                ApplyRootMotion(preTime, curTime, false);
            }


            for (int i = 0; i < events.Count; i++)
            {
                events[i].OnUpdate(preTime, curTime);
            }

            // Unlike the other clip, there is no fightability check, so the switcher runs on every
            // update.
            if (defaultSwitcher != null) defaultSwitcher.OnUpdate(preTime, curTime);
        }
    }
}
