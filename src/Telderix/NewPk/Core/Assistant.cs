/*
 * Implements a support role that acts through an AssistantSkill. Its MP is the pool its
 * RoleCollection shares, and its own SkillManager instance is bound to it on each access. Each
 * update passes the time step to the AssistantSkill. InitAssistantSkill must be called with the
 * active and passive skill id lists before GetAssistantSkill returns anything or updates do any
 * work. Like the other fixed roles, it ignores damage through OnDamagedInternal, starts at 1 of 1
 * HP at Vector3.back, and returns constant values for level, model and element queries.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using UnityEngine;
using Telderix.Common;

namespace Telderix.NewPk.Core
{
    public class Assistant : Role
    {
        public AssistantSkill assistantSkill;

        /// <summary>
        /// Created with the object and reused for its whole life. GetSkillManager binds it to this
        /// role again before each return.
        /// </summary>
        private SkillManager skillManager = new SkillManager();

        public Assistant(RoleCollection roleCollection, int roleId, string name) : base(roleCollection, roleId, name)
        {
            const long dummyValue = 1;
            // Current and maximum HP both start at 1.
            InitHpValue(dummyValue, dummyValue);
            InitCollisionBody(1.0f);
            SetPosition(Vector3.back);
            SetForward(Vector3.forward, false);
        }

        /// <summary>
        /// Replaces any earlier AssistantSkill. Until this runs, assistantSkill is null, OnUpdate
        /// skips it and GetAssistantSkill returns null.
        /// </summary>
        public void InitAssistantSkill(List<int> skillIds, List<int> passiveSkillIds)
        {
            this.assistantSkill = new AssistantSkill(this, skillIds, passiveSkillIds);
        }

        public override float GetBodyHeight()
        {
            return 0;
        }

        public override float GetDamagePercentage()
        {
            return 1.0f;
        }

        public override DamageProperty GetDamageProperty()
        {
            return null;
        }

        public override ElementType GetElementType()
        {
            return ElementType.None;
        }

        public override EnergyType GetEnergyType()
        {
            return EnergyType.None;
        }

        public override int GetJiesuanLevel()
        {
            return 1;
        }

        public override int GetModelId()
        {
            return 0;
        }

        public override MPValue GetMPValue()
        {
            // MP is not held by this role. It is read from the collection's shared pool, the same
            // pool InitMPValue sets up.
            return roleCollection.GetShareMPValue();
        }

        public override int GetRoleLevel()
        {
            return 1;
        }

        public override RoleType GetRoleType()
        {
            return RoleType.Assistant;
        }

        public override Shield GetShield()
        {
            return null;
        }

        public override float GetShieldJsv()
        {
            return 0;
        }

        public override Shoujibiaoxian GetShoujibiaoxian()
        {
            return null;
        }

        public override SkillManager GetSkillManager()
        {
            // Set on every call, so the returned manager refers to this assistant before the
            // caller uses it.
            skillManager.SetThisRole(this);
            return skillManager;
        }

        public override void InitMPValue()
        {
            // Sets up the collection-wide pool that GetMPValue reads, instead of a per-role value.
            roleCollection.InitShareMPValue();
        }

        public override void InitShield(int shieldId = 0)
        {
            return;
        }

        public override bool IsEscaped()
        {
            return false;
        }

        public override bool IsFreedom()
        {
            return true;
        }

        public override void OnDead()
        {
            return;
        }

        public override bool IsShoujiable()
        {
            return false;
        }

        protected override void OnDamagedInternal(Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey, BLDamageSource damageSource, int buffId)
        {
            return;
        }

        public override void OnActive()
        {
            stateMachine.OnActived();
            stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
        }

        public override void InitCollisionBody(float defaultRadius)
        {
            _collisionBody = new CollisionBody(0, defaultRadius * bodyScale, 0, Vector2.zero);
            // With bodyScale 1 and the 1.0 base from the constructor, the collision radius is 1
            // and both damage body sizes are 2. The collision body goes on the Ignore layer.
            _damageBody = new DamageBody(defaultRadius * bodyScale * 2, defaultRadius * bodyScale * 2, 0);
            _collisionBody.SetLayer(CollisionLayer.Ignore);
        }

        public override void OnUpdate(float deltaTime)
        {
            // Without InitAssistantSkill, the assistant does nothing per frame.
            if (assistantSkill != null)
            {
                assistantSkill.OnUpdate(deltaTime);
            }
        }

        public override AssistantSkill GetAssistantSkill()
        {
            return assistantSkill;
        }
    }
}
