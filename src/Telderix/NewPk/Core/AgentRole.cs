/*
 * Defines a role that has a body in the fight but takes no part in combat. It gives a fixed answer
 * to every Role query and holds no MP, shield or skill manager. It ignores damage and does nothing
 * each update. The constructor sets HP to 1 of 1, builds its bodies, and places it at Vector3.back
 * facing forward. OnActive later starts its state machines.
 */
using UnityEngine;
using Telderix.Common;

namespace Telderix.NewPk.Core
{
    public class AgentRole : Role
    {
        public AgentRole(RoleCollection roleCollection, int roleId, string name) : base(roleCollection, roleId, name)
        {
            const long dummyValue = 1;
            // Current and maximum HP both start at 1. OnDamagedInternal below is empty, so this
            // class adds no damage handling that could lower it.
            InitHpValue(dummyValue, dummyValue);
            // With a bodyScale of 1, the 1.0 base gives a collision radius of 1 and damage body
            // sizes of 2 through InitCollisionBody below.
            InitCollisionBody(1.0f);
            SetPosition(Vector3.back);
            SetForward(Vector3.forward, false);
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
            // The getters for damage property, MP value, shield, Shoujibiaoxian and skill manager
            // all return null for this role, so anything reading them from it gets null.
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
            return null;
        }

        public override int GetRoleLevel()
        {
            return 1;
        }

        public override RoleType GetRoleType()
        {
            return RoleType.Agent;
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
            return null;
        }

        public override void InitMPValue()
        {
            return;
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
            // The role state machine is started first, then its skill action status machine is set
            // to KONGXIAN for both arguments.
            stateMachine.OnActived();
            stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
        }

        public override void InitCollisionBody(float defaultRadius)
        {
            // The collision radius is the base radius times bodyScale, and both damage body sizes
            // are twice that.
            _collisionBody = new CollisionBody(0, defaultRadius * bodyScale, 0, Vector2.zero);
            _damageBody = new DamageBody(defaultRadius * bodyScale * 2, defaultRadius * bodyScale * 2, 0);
            // The layer is set after the body is built. This role uses Ignore, where Battery uses
            // Default.
            _collisionBody.SetLayer(CollisionLayer.Ignore);
        }

        public override void OnUpdate(float deltaTime)
        {
            return;
        }
    }
}
