/*
 * Behavior-tree condition that succeeds once the main role has been taking damage, without a long
 * break, for at least CheckDamageInterval seconds of logic time. Its current skill must also be
 * absent, or finished for that long. isDamaging and startDamageTime carry the damage streak
 * between updates, and both intervals are read from the node data on each update.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;
using Action = System.Action;

namespace Telderix.NewPk.FightGuide
{
    public class ContinuousNormalAttackConditional : Conditional
    {
        public const string CheckDamageInterval = "CheckDamageInterval";
        public const string ContinuousDamageInterval = "ContinuousDamageInterval";

        private bool isDamaging;
        private float startDamageTime;

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            float checkDamageInterval = GetValue<float>(data, CheckDamageInterval);
            float continuousDamageInterval = GetValue<float>(data, ContinuousDamageInterval);

            var collection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (collection == null)
            {
                return BehaviorState.Failure;
            }

            var role = collection.GetMainRole();
            if (role == null)
            {
                return BehaviorState.Failure;
            }

            float currentTime = PkLogicManager.GetInstance().logicTime.time;
            float deltaTime = currentTime - role.statisticsFightData.damagedMeters.damagedTimeRecord;
            // A delta at or below Single.Epsilon means damage was recorded at the current logic
            // time, so this update counts as taking damage.
            if (deltaTime <= Single.Epsilon)
            {
                if (!isDamaging)
                {
                    isDamaging = true;
                    startDamageTime = currentTime;
                }
                // Example with CheckDamageInterval 2: a streak started at 10 passes this test from
                // 12 on. Success also needs crtSkill to be null, or not playing with an exitTime
                // at or before 10; a success resets the streak.
                if (currentTime - startDamageTime >= checkDamageInterval)
                {
                    var skill = role.GetSkillManager().crtSkill;
                    if (skill == null || (!skill.isPlaying && currentTime - skill.exitTime >= checkDamageInterval))
                    {
                        isDamaging = false;
                        return BehaviorState.Success;
                    }
                }
            }
            else if (isDamaging && deltaTime > continuousDamageInterval)
            {
                isDamaging = false;
            }

            return BehaviorState.Failure;
        }
    }
}
