/*
 * Runs a role's logic-side clip: entry turns off root motion and sends the view layer an animation
 * event plus an audio start event, and exit sends the matching audio stop event. Each update
 * advances the timer and fires the clip's events over the elapsed window.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public class ShoujiAnimationClip : BLLogicAnimationClip
    {
        public ShoujiAnimationClip(Role role,TblskillAnimationlength4Proto proto)
            : base(role, proto)
        {

        }

        public override void OnSubEnter()
        {
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(thisRole.getRoleIdStr()+"进入动画："+name);
            // Root motion is cleared on entry, and OnUpdate has no root-motion step, so this clip
            // never moves the role.
            _applyRootMotion = false;
            AnimationViewEvent evt = AnimationViewEvent.NewEvent();
            evt.sender = thisRole;
            evt.type = AnimationViewEventType.AnimationEvent;
            evt.stringValue = name;
            evt.floatValue = normalizedTime;
            PKViewEventManager.Send(evt);
            PlayAudioViewEvent playAudioViewEvent = PlayAudioViewEvent.NewEvent(thisRole, name, true);
            PKViewEventManager.Send(playAudioViewEvent);
            if(BLDebug.isLogErrorEnabled) BLDebug.LogError("受击动作名"+name);
        }

        public override void OnSubExit()
        {
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(thisRole.getRoleIdStr() + "退出动画：" + name);
            PlayAudioViewEvent playAudioViewEvent = PlayAudioViewEvent.NewEvent(thisRole, name, false);
            PKViewEventManager.Send(playAudioViewEvent);
        }

        public override void OnUpdate(float deltaTime)
        {
            // preTime and curTime bound the span just played: if timer reads 0.2 and deltaTime is
            // 0.05, each event gets (0.2, 0.25) and can test whether its point falls inside.
            float preTime = timer;
            _timer += deltaTime;
            float curTime = timer;
            for (int i = 0; i < events.Count; i++)
            {
                events[i].OnUpdate(preTime, curTime);
            }

            // The default switcher is skipped while the role's state machine reports it cannot
            // fight, so the clip cannot be left through it then.
            if (defaultSwitcher != null && thisRole.stateMachine.IsFightable())
            {
                defaultSwitcher.OnUpdate(preTime, curTime);
            }
        }

    }
}
