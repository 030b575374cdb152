/*
 * A destructible crystal role whose hit points count hits rather than damage. InitCrystal must run
 * after construction to set the collision shape and to take the hit count from the PKObject's
 * first integer parameter. OnActive puts the state machine into its active state.
 * OnDamagedInternal removes one hit per new skill sequence, and OnDead moves the crystal to the
 * dead state when the hp-to-zero trigger is accepted.
 */
namespace Telderix.NewPk.Core
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using UnityEngine;

    public class Crystal : Role
    {
        PKObject _pkObject;

        public Crystal (RoleCollection roleCollection, int roleId, string name) : base (roleCollection, roleId, name) {

        }

        public override bool IsEscaped () {
            return false;
        }

        public override ElementType GetElementType () {
            return ElementType.None;
        }

        public override EnergyType GetEnergyType () {
            return EnergyType.None;
        }

        public override RoleType GetRoleType () {
            return RoleType.Crystal;
        }

        public override int GetModelId () {
            return 0;
        }

        public override void OnUpdate (float deltaTime) {

        }

        public override DamageProperty GetDamageProperty () {
            return null;
        }

        public override int GetRoleLevel () {
            return 1;
        }

        public override int GetJiesuanLevel () {
            return 1;
        }

        public override Shield GetShield () {
            return null;
        }

        public override float GetDamagePercentage () {
            return 1f;
        }

        public override float GetShieldJsv () {
            return 0f;
        }

        public override MPValue GetMPValue () {
            return null;
        }

        public override void InitMPValue () {

        }

        public override bool IsFreedom () {
            return true;
        }

        /// <summary>
        /// Only one sequence is remembered, whoever the sender is; -1 means the crystal has not
        /// been hit yet.
        /// </summary>
        private int skillSeq = -1;

        public override SkillManager GetSkillManager () {
            return null;
        }

        public override Shoujibiaoxian GetShoujibiaoxian () {
            return null;
        }

        public override void OnDead () {
            // The dead state is entered only when the state machine accepts the hp-to-zero
            // trigger; otherwise the crystal stays in its current state.
            if (stateMachine.SetTrigger (BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO)) {
                stateMachine.OnDead (RoleDeadState.Dead);
            }
        }

        public override bool IsShoujiable () {
            return false;
        }

        public override float GetBodyHeight () {
            return 0;
        }

        public override void InitShield (int shieldId = 0) {

        }

        /// <summary>
        /// The warning tips are shown on every new sequence, even when no hit point is removed. A
        /// Camp02 crystal loses a hit only while GetRedsideRoleCount(true) is 0. A crystal in any
        /// other camp loses a hit on every new sequence.
        /// </summary>
        protected override void OnDamagedInternal (Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey, BLDamageSource damageSource, int buffId) {
            if (skillSeq != skill.skillSeq) {
                PkLogicManager.GetInstance().warningTipManager.ShowFirstHitCrystal();
                PkLogicManager.GetInstance().warningTipManager.ShowCrystalHpWarn(this.GetNormailzeHp());
                skillSeq = skill.skillSeq;
                if (roleCollection.collectionType == RoleCollectionType.Camp02) {
                    if (PkLogicManager.GetInstance().GetRedsideRoleCount(true) == 0) {
                        hpValue.crtValue -= 1;
                    }
                } else {
                    hpValue.crtValue -= 1;
                }
            }
        }

        /// <summary>
        /// The collision body is set before the hit points. The radius argument 0 is ignored by the
        /// override, which picks fixed sizes by camp.
        /// </summary>
        public void InitCrystal (PKObject pkObject) {
            _pkObject = pkObject;
            InitCollisionBody (0);
            // intParams[0] is both the current and the maximum value, so 5 means five distinct
            // hits.
            InitHpValue (pkObject.intParams[0], pkObject.intParams[0]);
        }

        public override void OnActive () {
            stateMachine.OnActived ();
            stateMachine.SetTrigger (BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
            stateMachine.SetTrigger (BLSkillActionStatusIOType.IOTYPE_STATUS_END);
        }

        /// <summary>
        /// Camp01 crystals get a radius-3 collision body and a 6 by 6 damage body. Other camps use
        /// the fixed arguments 12, 5 and 90, a 22 by 10 damage body and a height of 6. bodyScale is
        /// not applied in either case.
        /// </summary>
        public override void InitCollisionBody (float defaultRadius) {
            if (roleCollection.collectionType == RoleCollectionType.Camp01) {
                _collisionBody = new CollisionBody (0,
                    3,
                    0,
                    Vector2.zero);
                _damageBody = new DamageBody (
            6,
            6,
            0);
            } else {
                _collisionBody = new CollisionBody (12,
                5,
                90,
                Vector2.zero);
                _damageBody = new DamageBody (
                22,
                10,
                0);
                SetHeight (6f);
            }
            _collisionBody.SetLayer (CollisionLayer.Default);
        }
    }
}
