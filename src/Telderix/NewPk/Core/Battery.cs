/*
 * Defines a fixed object role of type RoleType.Bettery that has a body but no combat stats. It
 * starts at 1 of 1 HP, sits at the origin facing forward, and answers each Role query with a
 * constant or null. Its collision body uses the Default layer, not Ignore, with a larger 2.5 base
 * radius than the agent and assistant roles. Damage handling, death and per-frame updates are all
 * empty, and OnActive only starts the state machines.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using Telderix.Common;

namespace Telderix.NewPk.Core
{
    public class Battery : Role
    {
        public Battery(RoleCollection roleCollection, int roleId, string name) : base(roleCollection, roleId, name)
        {
            const long dummyValue = 1;
            // Current and maximum HP both start at 1.
            InitHpValue(dummyValue, dummyValue);
            // The 2.5 base gives a collision radius of 2.5 and damage body sizes of 5 when
            // bodyScale is 1.
            InitCollisionBody(2.5f);
            // Placed at the origin, where the agent and assistant roles use Vector3.back.
            SetPosition(Vector3.zero);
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
            // No MP, shield, skill manager or damage property, so each of these getters returns
            // null.
            return null;
        }

        public override int GetRoleLevel()
        {
            return 1;
        }

        public override RoleType GetRoleType()
        {
            return RoleType.Bettery;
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

        protected override void OnDamagedInternal(Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey,BLDamageSource damageSource, int buffId)
        {
            // Damage reaching this handler changes nothing, so the 1 HP is not lowered here.
            return;
        }

        public override void OnActive()
        {
            stateMachine.OnActived();
            // The state machine is started first, then the skill action status is set to KONGXIAN
            // for both arguments.
            stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
        }

        public override void InitCollisionBody(float defaultRadius)
        {
            _collisionBody = new CollisionBody(0, defaultRadius * bodyScale, 0, Vector2.zero);
            _damageBody = new DamageBody(defaultRadius * bodyScale * 2, defaultRadius * bodyScale * 2, 0);
            // Default layer, unlike the Ignore layer the agent and assistant roles use.
            _collisionBody.SetLayer(CollisionLayer.Default);
        }

        public override void OnUpdate(float deltaTime)
        {
            return;
        }
    }
}
