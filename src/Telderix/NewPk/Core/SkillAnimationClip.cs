/*
 * Adds per-skill rules from the animation info table to a logic animation clip, and reports the
 * clip's start and end to the view as animation, effect and audio events.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 技能动画
    /// </summary>
    public class SkillAnimationClip : BLLogicAnimationClip
    {
        bool ignoreRole = false;//忽略角色动画是否可以被打断
        public SkillAnimationClip(Role role, TblskillAnimationlength4Proto proto) : base(role, proto)
        {
            // The row is matched by the role's model name and this clip's name. Without a match,
            // ignoreRole stays false and disallowRotation keeps what the base class set. An
            // isblocked of 0 or less sets ignoreRole, and a positive jinyongYaogan disallows
            // rotation.
            TblskillAnimationinfo4Proto scriptableObject = TblskillAnimationinfo4ProtoArrayCsvHelper.GetBy( (item) => { return item.modelName == thisRole.name && item.actionName == name; });
            if (null != scriptableObject)
            {
                ignoreRole = 0 >= scriptableObject.isblocked;
                disallowRotation = 0 < scriptableObject.jinyongYaogan;
            }

        }

        public override void OnSubEnter()
        {
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(thisRole.getRoleIdStr() + "进入动画：" + name + "|动画时长" + length);
            AnimationViewEvent evt = AnimationViewEvent.NewEvent();
            evt.sender = thisRole;
            evt.type = AnimationViewEventType.AnimationEvent;
            evt.stringValue = name;
            evt.floatValue = normalizedTime;
            PKViewEventManager.Send(evt);

            //播放绑定到本角色身上的特效
            PlayEffectViewEvent e = PlayEffectViewEvent.NewEvent(thisRole, name, true);
            PKViewEventManager.Send(e);

            //播放绑定到本角色身上的声音
            PlayAudioViewEvent a = PlayAudioViewEvent.NewEvent(thisRole, name, true);
            PKViewEventManager.Send(a);
        }

        public override void OnSubExit()
        {
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(thisRole.getRoleIdStr() + "退出动画：" + name + "|" + normalizedTime + "|" + length);

            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(thisRole.getRoleIdStr() + "退出动画：" + name);

            PlayEffectViewEvent evt = PlayEffectViewEvent.NewEvent(thisRole, name, false);
            PKViewEventManager.Send(evt);

            PlayAudioViewEvent evt2 = PlayAudioViewEvent.NewEvent(thisRole, name, false);
            PKViewEventManager.Send(evt2);
        }

        public override void OnUpdate(float deltaTime)
        {
            // timer is read before and after _timer advances. Root motion, the events and the
            // switcher are all driven by the span between these two readings.
            float preTimer = timer;
            _timer += deltaTime;
            float crtTimer = timer;
            if (applyRootMotion)
                ApplyRootMotion(preTimer, crtTimer, ignoreRole);

            for (int i = 0; i < events.Count; i++)
            {
                events[i].OnUpdate(preTimer, crtTimer);
            }

            // In the ACTIONSTATUS_CHANGXIADAZHAO state the default switcher's own update is
            // skipped. Instead, the animator's "qiechu" trigger is set once, when the switcher
            // time falls in [preTimer, crtTimer).
            if (thisRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
            {
                if (null != defaultSwitcher)
                {
                    if (preTimer <= defaultSwitcher.time && defaultSwitcher.time < crtTimer)
                    {
                        thisRole.logicAnimator.SetTrigger("qiechu");
                    }
                }
            }
            else
            {
                if (null != defaultSwitcher)
                    defaultSwitcher.OnUpdate(preTimer, crtTimer);
            }
        }

    }
}
