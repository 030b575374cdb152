/*
 * A push effect. Each update, the caster's movement since the previous update is added to every
 * caught enemy's position, so enemies are carried along as the caster moves. Caught enemies are
 * those in active, hostile, non-static collections that can fight, can take a hit reaction and lie
 * inside the skill's damage area. Enemies are moved farthest first, and each then gets a hit
 * reaction. The damage area is fetched on the first OnEnter and reused by later casts.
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
    public class TufuTuiguaixiaoguo : AdvancedSkillEffect
    {
        public const int xiaoguoId = 185;
        DamageArea tuiguaiDamageArea;

        /// <summary>
        /// 推怪物的范围
        /// </summary>
        Vector3 position = Vector3.zero;
        /// <summary>
        /// Reused on every call. DetectRoles returns this same list, so its contents last only
        /// until the next call.
        /// </summary>
        List<Role> collisionRoles = new List<Role>();

        public TufuTuiguaixiaoguo(Role role, Skill skill, SkillTriggerBase skillTrigger) : base(role, skill, skillTrigger)
        {

        }

        public override void OnEnter()
        {
            // Fetched once and kept for later casts of this effect instance.
            if (tuiguaiDamageArea == null)
            {
                tuiguaiDamageArea = thisSkill.GetDamageArea();
            }
            // The baseline for the first frame's displacement.
            position = thisRole.GetPosition();
        }
        
        public override void OnUpdate(float deltaTime)
        {
            OnTuiguaiUpdate(deltaTime);
        }

        public override void OnExit()
        {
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
            // The caster's movement since the last frame. On the first frame position holds the
            // caster's position set in OnEnter, so only movement during this cast counts.
            Vector3 dir = thisRole.GetPosition() - position;

            var collisionList = DetectRoles();
            // The comparator returns 1 when r1 is nearer, so the list is sorted by distance,
            // largest first. Example: squared distances 4 and 9 put the 9 first.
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
                // Every enemy gets the same displacement, resolved through Mover with false as its
                // third argument.
                Vector3 motionr = Mover.Move(roleCollision, roleCollision.GetPosition() + dir, false);

                roleCollision.SetPosition(motionr);
                TriggerShouji(roleCollision);
            }
            // The baseline moves to the current position so the next frame pushes only by new
            // movement.
            position = thisRole.GetPosition();
        }
    }
}
