/*
 * A pull effect. Each enemy inside the skill's area is dragged toward a fixed point in front of
 * the caster and given a hit reaction. Trigger parameters set the total duration, the pull time
 * per cycle, the forward offset, a start delay and the cycle interval. Elapsed time comes from the
 * logic clock measured from OnEnter. pullDict keeps each caught target's speed for the whole cast
 * and is cleared on enter and exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Telderix.GameBean;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// //引力
    /// </summary>
    public class Juguaixiaoguo : AdvancedSkillEffect
    {
        /// <summary>
        /// The effect id constant.
        /// </summary>
        public const int xiaoguoId = 181;

        Vector3 center;
        DamageArea juguaiArea;

        private float duration;
        private float delay;
        private float interval;
        private float time;
        private float offset;
        private float enterTime;
        private float timer;

        //把拉拽相关的写在这里
        Dictionary<Role, float> pullDict = new Dictionary<Role, float>();

        public Juguaixiaoguo(Role role, Skill skill, SkillTriggerBase skillTrigger):
            base(role,skill,skillTrigger)
        {
            // Time parameters are stored in units of 1/10000 s, for example 15000 becomes 1.5 s.
            // offset at the line after next is used as stored, with no scaling.
            duration = ((long)skillTrigger.GetParameters(0)[0]) * 0.0001f;
            time = ((long)skillTrigger.GetParameters(1)[0]) * 0.0001f;
            offset = (long)skillTrigger.GetParameters(2)[0];
            delay = ((long)skillTrigger.GetParameters(3)[0]) * 0.0001f;
            interval = ((long)skillTrigger.GetParameters(4)[0]) * 0.0001f;
        }

        public override void OnEnter()
        {
            pullDict.Clear();
            // The pull center is fixed once per cast at offset units ahead of the caster.
            center = thisRole.GetPosition() + thisRole.GetForward() * offset;


            // This is the first damage area of the first skill trigger with effectType 1. It is
            // null when no such trigger exists.
            juguaiArea = GetJuguaiArea();


            // Elapsed time is read from the logic clock rather than by summing deltaTime.
            enterTime = LogicTime.GetCurrent().time;

            timer = 0;
        }

        DamageArea GetJuguaiArea()
        {
            for (int i = 0; i < thisSkill.skillTriggers.Count; i++)
            {
                var trigger = thisSkill.skillTriggers[i];
                if (trigger.effectType == 1)
                {
                    return trigger.GetFirstDamageArea();
                }
            }
            return null;
        }

        public override void OnUpdate(float deltaTime)
        {
            // This local hides the offset field and holds seconds since OnEnter.
            var offset = LogicTime.GetCurrent().time - enterTime;
            // Example: with duration 3 and delay 0.5, the effect works only between 0.5 s and 3 s.
            if (duration < offset)
            {
                return;
            }

            if (offset < delay)
            {
                return;
            }

            // timer restarts after passing interval. With interval 1 and time 0.4, pulling happens
            // in roughly the first 0.4 s of each cycle. timer only advances after the delay.
            if (interval < timer)
            {
                timer = 0;
            }

            if (timer < time)
            {
                var rolecCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
                for (int i = 0; i < rolecCount; i++)
                {
                    var rolec = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                    if (!rolec.stateMachine.IsActived())
                    {
                        continue;
                    }
                    if (!rolec.IsMyEnemy(thisRole.roleCollection))
                    {
                        continue;
                    }
                    var roleCount = rolec.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        var role = rolec.GetRoleByIndex(j);
                        // Only enemies that can fight, can take a hit reaction, have a
                        // hit-reaction component and stand inside the area are caught.
                        if (!role.stateMachine.IsFightable())
                        {
                            continue;
                        }
                        if (!role.IsShoujiable())
                        {
                            continue;
                        }

                        var shoujibiaoxian = role.GetShoujibiaoxian();
                        if (shoujibiaoxian == null)
                        {
                            continue;
                        }
                        if (!juguaiArea.Contains(role))
                        {
                            continue;
                        }
                        AddPull(role);
                    }
                }

                OnPowerPullMove(deltaTime);
            }
            timer += deltaTime;
        }

        /// <summary>
        /// Speed is fixed on first catch as distance over pull time. Example: 6 units and time 0.4
        /// give 15 units/s, so the target reaches the center in one pull phase. A pull time of 0
        /// gives speed 0.
        /// </summary>
        private void AddPull(Role target)
        {
            // A target already caught keeps the speed it got first, even in later cycles.
            if (pullDict.ContainsKey(target))
            {
                return;
            }
            Vector3 dir = target.GetPosition() - center;
            Vector3 dirNormal = dir.normalized;
            float speed = 0;
            if (!pullDict.TryGetValue(target, out speed))
            {
                float distance = dir.magnitude;
                if (dir != Vector3.zero)
                {
                    // The target is turned to face away from the center, unless it stands exactly
                    // on it.
                    target.SetForwardByFwder(dirNormal, null);
                }
                speed = (time == 0 ? 0 : distance / time);
                pullDict.Add(target, speed);
            }
        }

        public override void OnExit()
        {
            pullDict.Clear();
        }

        /// <summary>
        /// Each tracked target moves toward the center by speed times deltaTime, through
        /// Mover.MoveIgnoreEnemy, and then gets a hit reaction. Targets that can no longer take hit
        /// reactions are skipped but stay tracked.
        /// </summary>
        void OnPowerPullMove(float deltaTime)
        {
            foreach (var kv in pullDict)
            { 
                var target = kv.Key;
                var speed = kv.Value;
                if (!target.IsShoujiable())
                {
                    continue;
                }
                
                var distanceToCenter = center - target.GetPosition();
                var dir = distanceToCenter.ZeroYNormal();
                var motion = Mover.MoveIgnoreEnemy(target, target.GetPosition() + dir * speed * deltaTime);

                target.SetPosition(motion);

                Trishouji(target);
            }
        }

        /// <summary>
        /// No reaction is given without a hit-reaction component, or if the role is already in that
        /// state. A role in the Jiasi state gets Beijifei, and any other role gets Qingshouji.
        /// </summary>
        private void Trishouji(Role role)
        {
            var shoujibiaoxian = role.GetShoujibiaoxian();
            if (shoujibiaoxian == null)
            {
                return;
            }
            if (role.stateMachine.IsShouji())
            {
                return;
            }
            if (role.stateMachine.IsJiasi())
            {
                shoujibiaoxian.SkilledBy(thisRole, Shoujibiaoxianleixing.Beijifei, false);
            }
            else
            {
                shoujibiaoxian.SkilledBy(thisRole, Shoujibiaoxianleixing.Qingshouji, false);
            }
        }
    }
}
