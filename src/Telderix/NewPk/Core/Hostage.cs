/*
 * A caged hostage role freed by Camp01 attackers once no fightable enemy remains. While its
 * collection is Camp02, each new skill sequence from a Camp01 attacker lowers a separate cage
 * counter; at zero, OnFreedom restores hit points, resizes the body, moves the collection to
 * Camp01 and notifies the view. On Camp01 the hostage loses one hit point per new Camp02 sequence.
 * InitHostage must run after construction, and OnUpdate drives the AI, speed, animator and facing.
 */
namespace Telderix.NewPk.Core
{
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using UnityEngine;
    using net.telderix.common;

    /// <summary>
    /// 人质，只有BOSS能够索敌到
    /// </summary>
    public class Hostage : Role
    {
        PKObject _pkObject;
        // 逃跑地点
        Vector3 _escapePosition;
        /// <summary>
        /// Left at its default value until OnFreedom or OnEscaped sets it. IsFreedom and IsEscaped
        /// read it.
        /// </summary>
        HostageState _hostageState;
        /// <summary>
        /// Remaining cage hits, kept apart from hpValue. The code only ever decrements it.
        /// </summary>
        int _cageHp;

        /// <summary>
        /// modelId is not used here. The brain is an AIBrain4Hostage bound to this role.
        /// </summary>
        public Hostage (RoleCollection roleCollection, int roleId, int modelId, string name) : base (roleCollection, roleId, name) {
            logicAnimator.InitClips (this);
            _aiBrain = new AIBrain4Hostage (this);
        }

        public Vector3 escapePosition {
            get {
                return _escapePosition;
            }
        }

        public HostageState hostageState {
            get {
                return _hostageState;
            }
        }

        public override DamageProperty GetDamageProperty () {
            return null;
        }

        public override ElementType GetElementType () {
            return ElementType.None;
        }

        public override EnergyType GetEnergyType () {
            return EnergyType.None;
        }

        public override int GetJiesuanLevel () {
            return 1;
        }

        public override int GetModelId () {
            return 0;
        }

        public override int GetRoleLevel () {
            return 1;
        }

        public override RoleType GetRoleType () {
            return RoleType.Hostage;
        }

        public override Shield GetShield () {
            return null;
        }

        public override float GetDamagePercentage () {
            return 1f;
        }

        /// <summary>
        /// Runs the AI brain only when one exists, then the speed, animator and forward updates in
        /// that order, all inside a profiler sample.
        /// </summary>
        public override void OnUpdate (float deltaTime) {
            ProfileSample.BeginSample ("Hostage.OnUpdate");
            if (aiBrain != null) {
                aiBrain.OnUpdate (deltaTime);
            }
            speed.OnUpdate (deltaTime);
            logicAnimator.OnUpdate (deltaTime);
            fwder.OnUpdate (deltaTime);
            ProfileSample.EndSample ();
        }

        public override float GetShieldJsv () {
            return 0;
        }

        public override MPValue GetMPValue () {
            return null;
        }

        public override void InitMPValue () {

        }
        public override bool IsShoujiable () {
            return false;
        }

        public override bool IsFreedom () {
            return hostageState == HostageState.Freedom;
        }

        public override SkillManager GetSkillManager () {
            return null;
        }

        public override Shoujibiaoxian GetShoujibiaoxian () {
            return null;
        }

        public override void OnDead () {
            // The dead animation plays and the dead state is entered only if the hp-to-zero
            // trigger is accepted.
            if (stateMachine.SetTrigger (BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO)) {
                logicAnimator.SetTrigger ("dead");
                stateMachine.OnDead (RoleDeadState.Dead);
            }
        }
        public override float GetBodyHeight () {
            return 0f;
        }
        public override void InitShield (int shieldId = 0) {

        }
        public override bool IsEscaped () {
            return hostageState == HostageState.Escaped;
        }

        /// <summary>
        /// The escape point is the current position offset by stringParams[0] on x and
        /// stringParams[2] on z, so offsets 4 and -2 from (10,0,10) give (14,0,8). Parsing uses the
        /// invariant culture, so "1.5" reads the same in every locale, and stringParams[1] is not
        /// read.
        /// </summary>
        public void InitHostage (PKObject pkObject) {
            _pkObject = pkObject;
            _escapePosition = GetPosition () + new Vector3 (float.Parse (pkObject.stringParams[0], System.Globalization.CultureInfo.InvariantCulture), 0, float.Parse (pkObject.stringParams[2], System.Globalization.CultureInfo.InvariantCulture));
            InitCollisionBody (8);

            // intParams[0] is the cage count and intParams[1] the hit points; OnFreedom uses
            // intParams[1] again.
            _cageHp = _pkObject.intParams[0];
            if(BLDebug.isLogErrorEnabled) {
                BLDebug.LogError("人质" + getRoleIdStr() + "|的笼子血量为" + _cageHp);
            }

            InitHpValue (_pkObject.intParams[1], _pkObject.intParams[1]);
        }

        private int skillSeq = -1;
        /// <summary>
        /// Damage repeating the last sequence is ignored. A freed hostage shows the first-hit and
        /// hp warnings, and a caged one shows ShowTipsIfTheGuardHasntBeenKilled only when
        /// HasAliveMonster is false. Example: a cage count of 2 needs two distinct Camp01 sequences
        /// after the guards fall; hits while guards live do not lower it.
        /// </summary>
        protected override void OnDamagedInternal (Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey, BLDamageSource damageSource, int buffId) {
            if (skillSeq != skill.skillSeq) {
                // 出现提示
                if (IsFreedom())
                {
                    PkLogicManager.GetInstance().warningTipManager.ShowFirstHitHostage();
                    PkLogicManager.GetInstance().warningTipManager.ShowHostageHpWarn(GetNormailzeHp());
                }
                else if(!HasAliveMonster())
                {
                    PkLogicManager.GetInstance().warningTipManager.ShowTipsIfTheGuardHasntBeenKilled();
                }
                skillSeq = skill.skillSeq;
                // 当笼子里面的血都没了，就会获得自由
                if (sender.roleCollection.collectionType == RoleCollectionType.Camp01 && roleCollection.collectionType == RoleCollectionType.Camp02) {
                    // The check 0 < _cageHp stops the count at zero, so OnFreedom runs only when
                    // the count steps from 1 to 0.
                    if (!HasAliveMonster () && 0 < _cageHp) {
                        _cageHp--;
                        if ( _cageHp == 0) {
                            OnFreedom ();
                        }
                    }
                }
                // Only a Camp01 hostage, such as one freed by OnFreedom, loses hit points, one per
                // new Camp02 sequence.
                if (sender.roleCollection.collectionType == RoleCollectionType.Camp02 && roleCollection.collectionType == RoleCollectionType.Camp01) {
                    hpValue.crtValue--;
                }
            }
        }
        /// <summary>
        /// Radius 8 from InitHostage at scale 1 gives a collision radius of 8 and damage-body sides
        /// of 16. The layer is SpecialRole until OnFreedom switches it to BlueRole.
        /// </summary>
        public override void InitCollisionBody (float defaultRadius) {
            _collisionBody = new CollisionBody (0,
                defaultRadius * bodyScale,
                0,
                Vector2.zero);
            _damageBody = new DamageBody (
                defaultRadius * bodyScale * 2f,
                defaultRadius * bodyScale * 2f,
                0);
            _collisionBody.SetLayer (CollisionLayer.SpecialRole);
        }

        public override void OnActive () {
            stateMachine.OnActived ();
            stateMachine.SetTrigger (BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
            stateMachine.SetTrigger (BLSkillActionStatusIOType.IOTYPE_STATUS_END);
        }

        /// <summary>
        /// Looks only at active Camp02 collections and skips Hostage roles, so any fightable
        /// non-hostage role there counts; inactive collections are ignored.
        /// </summary>
        bool HasAliveMonster () {
            for (int collIndex = 0, nCollCount = PkLogicManager.GetInstance ().GetRoleCollectionCount (); collIndex < nCollCount; collIndex++) {
                RoleCollection coll = PkLogicManager.GetInstance ().GetRoleCollectionByIndex (collIndex);
                // 当敌方角色集已激活
                if (coll.stateMachine.IsActived() && coll.collectionType == RoleCollectionType.Camp02) {
                    for (int roleIndex = 0, nRoleCount = coll.GetRoleCount (); roleIndex < nRoleCount; roleIndex++) {
                        Role role = coll.GetRoleByIndex (roleIndex);
                        if (role.GetRoleType () != RoleType.Hostage) {
                            if (role.stateMachine.IsFightable ()) {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Hit points reset to intParams[1], and the collision radius becomes the configured
        /// default. The damage body is rebuilt from that radius, and the whole collection, not only
        /// this role, becomes Camp01.
        /// </summary>
        public void OnFreedom () {
            _hostageState = HostageState.Freedom;
            InitHpValue (_pkObject.intParams[1], _pkObject.intParams[1]);
            _collisionBody.ChangeRadius (ConfigData.GetInstance ().gameSet.defualt_body_radius);
            _damageBody = new DamageBody (
                _collisionBody.GetRadius () * bodyScale * 2f,
                _collisionBody.GetRadius () * bodyScale * 2f,
                0);
            _collisionBody.SetLayer (CollisionLayer.BlueRole);
            roleCollection.ChangeRoleCollectionType (RoleCollectionType.Camp01);
            PKViewEventManager.Send (HostageFreeViewEvent.NewEvent(this));

        }
        /// <summary>
        /// Only sets the state that IsEscaped reads.
        /// </summary>
        public void OnEscaped () {
            _hostageState = HostageState.Escaped;

        }
    }
}
