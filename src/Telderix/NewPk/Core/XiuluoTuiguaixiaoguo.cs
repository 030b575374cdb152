/*
 * A forward dash that pushes enemies along with it. Between normalizeTimeStart and
 * normalizeTimeEnd, taken from xiuluoSet with both ends exclusive, the caster moves forward in
 * proportion to the skill's normalized-time progress. Over the whole window it covers the skill's
 * range y. Enemies in the damage area are then moved by the caster's displacement, farthest first,
 * and each gets a hit reaction. Example: range 6, window 0.35 to 0.7 and a frame delta of 0.035
 * give a 0.6 unit step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.GameBean;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 推怪效果
    /// </summary>
    public class XiuluoTuiguaixiaoguo : AdvancedSkillEffect
    {
        public const int xiaoguoId = 187;
        DamageArea tuiguaiDamageArea;

        /// <summary>
        /// 推怪物的范围
        /// </summary>
        Vector3 position = Vector3.zero;
        List<Role> collisionRoles = new List<Role>();

        /// <summary>
        /// Defaults only; the constructor replaces both with config values.
        /// </summary>
        float normalizeTimeStart = 0.35f;
        float normalizeTimeEnd = 0.7f;

        private float _distance;
        private float _normalizedTime;
        private float _range;
        Vector3 center;
        public XiuluoTuiguaixiaoguo(Role role, Skill skill, SkillTriggerBase skillTrigger) : base(role, skill, skillTrigger)
        {
            normalizeTimeStart = ConfigData.GetInstance().xiuluoSet.normalizeTimeStart;
            normalizeTimeEnd = ConfigData.GetInstance().xiuluoSet.normalizeTimeEnd;
        }

        public override void OnEnter()
        {
            // Fetched once and kept for later casts of this effect instance.
            if (tuiguaiDamageArea == null)
            {
                tuiguaiDamageArea = thisSkill.GetDamageArea();
            }
            _distance = 0;
            _range = thisSkill.GetRange().y;
            // The baseline for the first frame's normalized-time delta.
            _normalizedTime = thisSkill.normalizeTime;//当前技能时间轴播放到的比例，0到1
            center = thisRole.GetPosition();
            position = thisRole.GetPosition();
        }

        public override void OnUpdate(float deltaTime)
        {
            // The delta is taken before the baseline is updated. Because the baseline is updated
            // every frame, progress made outside the window never adds to a later step.
            SprintUpdate(deltaTime, thisSkill.normalizeTime - _normalizedTime, thisSkill.normalizeTime);
            _normalizedTime = thisSkill.normalizeTime;
        }

        public override void OnExit()
        {

        }

        void SprintUpdate(float deltaTime, float normalizeTimeDelta, float normalizedTime)
        {
            // A frame that ends inside the window applies its whole delta. Example: previous 0.3
            // and current 0.4 move the caster by 0.1 of the window's scale.
            if (normalizeTimeStart < normalizedTime && normalizedTime < normalizeTimeEnd)
            {
                float endSpeed = _range * normalizeTimeDelta * (1 / (normalizeTimeEnd - normalizeTimeStart));
                _distance += endSpeed;
                var motion = thisRole.GetForward() * endSpeed;
                Vector3 newPosition = Mover.Move(thisRole, thisRole.GetPosition() + motion, true);
                thisRole.SetPosition(newPosition);

                // Runs after the caster has moved, so this frame's dash is part of the push.
                OnTuiguaiUpdate(deltaTime);
            }

        }

        List<Role> DetectRoles()
        {
            collisionRoles.Clear();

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
                // Roles in static collections are never pushed.
                if (rolec.collectionType == RoleCollectionType.Static)
                {
                    continue;
                }
                var roleCount = rolec.GetRoleCount();
                for (int j = 0; j < roleCount; j++)
                {
                    var role = rolec.GetRoleByIndex(j);
                    if (!role.stateMachine.IsFightable())
                    {
                        continue;
                    }
                    if (!role.IsShoujiable())
                    {
                        continue;
                    }
                    if (tuiguaiDamageArea.Contains(role))
                    {
                        collisionRoles.Add(role);
                    }
                }
            }
            return collisionRoles;
        }

        void OnTuiguaiUpdate(float deltaTime)
        {
            // position is set in OnEnter, so the first frame's displacement is measured from
            // where the caster stood when the cast began.
            Vector3 dir = thisRole.GetPosition() - position;

            var collisionList = DetectRoles();
            // Sorted farthest from the caster first, because the comparator returns 1 when r1 is
            // nearer.
            collisionList.Sort(delegate (Role r1, Role r2)
            {
                float d1 = Vector3.SqrMagnitude(r1.GetPosition() - thisRole.GetPosition());
                float d2 = Vector3.SqrMagnitude(r2.GetPosition() - thisRole.GetPosition());
                if (d1 < d2)
                {
                    return 1;
                }
                else if (d1 > d2)
                {
                    return -1;
                }
                return 0;
            });
            for (int i = 0; i < collisionList.Count; i++)
            {
                var roleCollision = collisionList[i];
                Vector3 motionr = Mover.Move(roleCollision, roleCollision.GetPosition() + dir, false);

                roleCollision.SetPosition(motionr);
                TriggerShouji(roleCollision);
            }
            // The baseline moves to the current position so the next push uses only new movement.
            position = thisRole.GetPosition();
        }
    }
}
