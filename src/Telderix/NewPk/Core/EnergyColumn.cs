/*
 * A destructible role that drops energy bottles. InitEnergyColumn reads these values from
 * PKObject.intParams: damage per hit for boss and other attackers, a show delay, hit points and a
 * bottle count; it also prebuilds that many BLEnergyBottle objects. OnActive shows the column
 * after the delay and hides it again after the configured stay time. Damage subtracts a fixed
 * amount per new skill sequence. At zero, OnDead calls Explore, which hides the column, asks
 * PkBottleManager to drop bottles and calls RandomShow on the owning collection.
 */
namespace Telderix.NewPk.Core
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 能量瓶生成器
    /// </summary>
    public class EnergyColumn : Role
    {
        PKObject _pkObject;
        int _bossDam;
        int _playerDam;
        /// <summary>
        /// Delay passed to DelayRunByTime before the column appears.
        /// </summary>
        int _interval;
        /// <summary>
        /// Activation counter. Each OnActive increments it, so hide callbacks left from earlier
        /// activations can tell they are stale.
        /// </summary>
        int _activeSeq;

        public EnergyColumn (RoleCollection roleCollection, int roleId, string name) : base (roleCollection, roleId, name) {

        }

        public int interval {
            get {
                return _interval;
            }
        }

        /// <summary>
        /// 技能瓶的个数
        /// </summary>
        int bottleCount;

        /// <summary>
        /// 个数列表
        /// </summary>
        public List<BLEnergyBottle> energyBalls = new List<BLEnergyBottle> ();

        /// <summary>
        /// Index map: 0 is damage from non-boss attackers, 1 damage from bosses, 2 the show delay,
        /// 4 the value passed to each bottle's InitBottle, 6 the bottle count and 7 the hit points;
        /// indexes 3 and 5 are not read. Each call appends more bottles to energyBalls without
        /// clearing it.
        /// </summary>
        public void InitEnergyColumn (PKObject pkObject) {
            _pkObject = pkObject;
            _bossDam = pkObject.intParams[1];
            _playerDam = pkObject.intParams[0];
            InitCollisionBody (3);
            _interval = pkObject.intParams[2];
            InitHpValue (_pkObject.intParams[7], _pkObject.intParams[7]);
            this.bottleCount = pkObject.intParams[6];
            // A bottle count of 0 or less leaves energyBalls empty.
            for (int i = 0; i < bottleCount; i++) {
                BLEnergyBottle ball = new BLEnergyBottle ();
                ball.InitBottle (this, pkObject.intParams[4]);
                energyBalls.Add (ball);
            }
        }

        #region implements methods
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
            return RoleType.EnergyColumn;
        }

        public override Shield GetShield () {
            return null;
        }

        public override float GetDamagePercentage () {
            return 1f;
        }

        public override void OnUpdate (float deltaTime) {

        }

        public override float GetShieldJsv () {
            return 0;
        }

        public override MPValue GetMPValue () {
            return null;
        }

        public override void InitMPValue () {
        }

        public override bool IsFreedom () {
            return true;
        }

        public override bool IsEscaped () {
            return false;
        }

        public override SkillManager GetSkillManager () {
            return null;
        }

        public override Shoujibiaoxian GetShoujibiaoxian () {
            return null;
        }

        /// <summary>
        /// Reaching zero hit points leads straight to Explore; unlike Crystal, no dead state is
        /// entered.
        /// </summary>
        public override void OnDead () {
            Explore ();
        }
        public override float GetBodyHeight () {
            return 0f;
        }

        public override void InitShield (int shieldId = 0) {

        }

        public override bool IsShoujiable () {
            return false;
        }

        private int skillSeq = -1;
        /// <summary>
        /// A new skill sequence subtracts _bossDam when the sender's role type is BOSS and
        /// _playerDam otherwise. Further damage with the same sequence is ignored. Example: 10 hit
        /// points and a _playerDam of 3 fall to 1 after three distinct player hits.
        /// </summary>
        protected override void OnDamagedInternal (Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey, BLDamageSource damageSource, int buffId) {
            if (skillSeq != skill.skillSeq) {
                skillSeq = skill.skillSeq;
                // 如果是BOSS的
                if (sender.GetRoleType () == RoleType.BOSS) {
                    hpValue.crtValue -= _bossDam;
                    if (BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError ("Hit by Boss |_bossDam" + _bossDam);
                    }
                } else {
                    hpValue.crtValue -= _playerDam;
                    if (BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError ("Hit by Player |_playerDam" + _playerDam);
                    }
                }
            }
        }

        /// <summary>
        /// 激活技能瓶生成器
        /// </summary>
        public override void OnActive () {
            // Hit points are restored at once, but the column stays hidden until the delay ends.
            hpValue.Reset ();
            // The callback captures this local copy and later compares it with _activeSeq.
            int activeSeq = ++_activeSeq;
            // 延时展示
            LogicTime.GetCurrent ().DelayRunByTime (interval, delegate {
                // 显示出来
                this.stateMachine.OnActived ();
                // 激活状态机
                this.stateMachine.skillActionStatusMachine.InitActionStatus (BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
                // 是否是BOSS
                Role bossRole = PkLogicManager.GetInstance ().GetCrtRoleCollection ().GetRoleByIndex (0);
                // isBossEnergy depends only on whether the current collection's role at index 0
                // has type BOSS.
                bool isBossEnergy = false;
                if(bossRole.GetRoleType () == RoleType.BOSS) {
                    isBossEnergy = true;
                }
                PkLogicManager.GetInstance().warningTipManager.ShowEnergyBottle(isBossEnergy);
                // 消失时间
                LogicTime.GetCurrent ().DelayRunByTime (ConfigData.GetInstance().bottleSet.energyBottle_stayTime, delegate {
                    //隐藏
                    if (activeSeq == _activeSeq && this.stateMachine.IsActived()) {
                        // The column is hidden only if no later activation has happened and it is
                        // still active, so a column that already exploded or was reactivated is
                        // left alone. RandomShow then runs, as it does in Explore.
                        this.stateMachine.OnHidden();
                        (roleCollection as RandomRoleCollection).RandomShow();
                    }
                });
            });
        }

        /// <summary>
        /// Same sizing as the buff ball: radius 3 at scale 1 gives a collision radius of 3 and
        /// damage-body sides of 6.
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
            _collisionBody.SetLayer (CollisionLayer.Default);
        }

        /// <summary>
        /// 爆炸
        /// </summary>
        public void Explore () {
            //消失
            this.stateMachine.OnHidden ();

            // 爆炸
            PkBottleManager.GetInstance ().DropBottle (this);

            (roleCollection as RandomRoleCollection).RandomShow ();
        }

        #endregion
    }
}
