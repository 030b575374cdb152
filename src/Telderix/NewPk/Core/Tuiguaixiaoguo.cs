/*
 * A push effect that runs only while the skill's normalized time lies inside a window taken from
 * trigger parameters 0 and 1. Both parameters are in units of 1/10000, and both ends are
 * inclusive. Inside the window, enemies in the damage area are moved by the caster's displacement,
 * farthest first, and each gets a hit reaction. When the caster moved backward or not at all, they
 * only get the hit reaction. The position baseline is only updated inside the window, so the first
 * frame in the window pushes by all movement since OnEnter.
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
    public class Tuiguaixiaoguo : AdvancedSkillEffect
    {
        public const int xiaoguoId = 183;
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

        public Tuiguaixiaoguo(Role role, Skill skill, SkillTriggerBase skillTrigger) : base(role, skill, skillTrigger)
        {
        }

        public override void OnEnter()
        {
            if (tuiguaiDamageArea == null)
            {
                // Fetched once and kept for later casts of this effect instance.
                tuiguaiDamageArea = thisSkill.GetDamageArea();
            }
            // The baseline for the first in-window displacement.
            position = thisRole.GetPosition();
        }

        public override void OnExit()
        {            
		}

        public override void OnUpdate(float deltaTime)
        {
            // Example: parameters 3000 and 7000 make the push active from 0.3 to 0.7 of the skill,
            // both ends included.
            if(((long)skillTrigger.GetParameters(0)[0]) * 0.0001f <= thisSkill.normalizeTime && thisSkill.normalizeTime <= ((long)skillTrigger.GetParameters(1)[0]) * 0.0001f)
            {
                OnTuiguaiUpdate(deltaTime);
            }                      
		}

        List<Role> DetectRoles()
        {
            collisionRoles.Clear();

            var rolecCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for(int i = 0; i < rolecCount; i++)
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
                if(rolec.collectionType == RoleCollectionType.Static)
                {
                    continue;
                }
                var roleCount = rolec.GetRoleCount();
                for(int j = 0; j < roleCount; j++)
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
            Vector3 dir = thisRole.GetPosition() - position;
            
            // Example: a caster stepping backward, 90 degrees or more from its forward, or
            // standing still, moves no enemies but still triggers hit reactions.
            bool isBackAttack = 90 <= Vector3.Angle(thisRole.GetForward(), dir.ZeroY()) || dir.ZeroY() == Vector3.zero;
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
                if (!isBackAttack)
                {
                    Vector3 motionr = Mover.Move(roleCollision, roleCollision.GetPosition() + dir, false);

                    roleCollision.SetPosition(motionr);
                }
                TriggerShouji(roleCollision);
            }
            // The baseline moves to the current position so the next in-window frame pushes only
            // by new movement.
            position = thisRole.GetPosition();
        }
    }
}
