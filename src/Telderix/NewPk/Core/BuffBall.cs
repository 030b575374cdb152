/*
 * A pickup role built from configuration. The constructor looks up its buff config by roleId,
 * places it from the linked battle-goods record, and builds a Skill from the buff id. Each new
 * skill sequence from a sender removes one hit point. At zero, OnDead calls Explore, which hides
 * the ball, sends view events and applies the skill's triggers to every role in the last hitter's
 * collection. OnActive restores hit points and starts a timer, and OnUpdate hides the ball once
 * the timer passes duration.
 */
namespace Telderix.NewPk.Core
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.client.pk;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using UnityEngine;
    using System.Collections.Generic;

    /// <summary>
    /// 筹码道具，也就是赛博之瓶
    /// </summary>
    public class BuffBall : Role
    {
        /// <summary>
        /// Lifetime after activation, compared with timer in OnUpdate. Its value comes from the
        /// config's cunxushijian field.
        /// </summary>
        float duration;
        /// <summary>
        /// buff列表
        /// </summary>
        Skill skill;
        /// <summary>
        /// 哪一方拾取到
        /// </summary>
        Role lastSender;
        /// <summary>
        /// Last skill sequence seen from each sender, starting at -1 for a new sender. Repeated
        /// hits from one skill therefore cost only one hit point.
        /// </summary>
        Dictionary<Role, int> skillSeqs = new Dictionary<Role, int> ();

        /// <summary>
        /// A negative value means the countdown is stopped. OnActive sets it to 0, and OnUpdate
        /// sets it back to -1 after expiry.
        /// </summary>
        float timer = -1f;
        /// <summary>
        /// Both config tables are read by id before anything else. The battle-goods record supplies
        /// only position and facing, and y is forced to 0 for both.
        /// </summary>
        public BuffBall (RoleCollection roleCollection, int roleId, string name) : base (roleCollection, roleId, name) {
            InitCollisionBody (3);

            TrankedgameBuffconfig4Proto buffBallConfig = TrankedgameBuffconfig4ProtoArrayCsvHelper.GetById (roleId);
            TresBattlegoods4Proto goodConfig = TresBattlegoods4ProtoArrayCsvHelper.GetById (buffBallConfig.battleGoodsId);
            //设置坐标
            SetPosition (new Vector3 (goodConfig.goodsPositionX, 0, goodConfig.goodsPositionZ));
            //设置方向
            SetForward (new Vector3 (goodConfig.goodsForwardX, 0, goodConfig.goodsForwardZ), false);
            //持续时间
            duration = buffBallConfig.cunxushijian;
            // buff 的skillId
            if (0 < buffBallConfig.buffid) {
                skill = GenSkill (buffBallConfig.buffid);
            }
            // 几次
            InitHpValue (buffBallConfig.jidacishu, buffBallConfig.jidacishu);
        }

        #region implements methods
        public override float GetBodyHeight () {
            return 0;
        }
        public override float GetDamagePercentage () {
            return 1f;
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

        public override MPValue GetMPValue () {
            return null;
        }
        public override int GetRoleLevel () {
            return 1;
        }
        public override RoleType GetRoleType () {
            return RoleType.BuffBall;
        }

        public override Shield GetShield () {
            return null;
        }

        public override float GetShieldJsv () {
            return 0;
        }
        public override Shoujibiaoxian GetShoujibiaoxian () {
            return null;
        }

        public override SkillManager GetSkillManager () {
            return null;
        }

        public override void InitMPValue () {

        }
        public override void InitShield (int shieldId = 0) {
        }

        public override bool IsEscaped () {
            return false;
        }
        public override bool IsFreedom () {
            return true;
        }

        public override void OnDead () {
            // 这个是当赛博之瓶寿命减少为0时，则会调用
            Explore ();
        }

        public override bool IsShoujiable () {
            return false;
        }

        /// <summary>
        /// Counts at most one hit per skill sequence per sender. The first damage from sequence 7
        /// lowers crtValue by one and records 7, later damage with 7 is ignored, and sequence 8
        /// costs another hit. The damage amount is never used, and the skill parameter here is the
        /// attacker's skill, not this ball's own field.
        /// </summary>
        protected override void OnDamagedInternal (Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey, BLDamageSource damageSource, int buffId) {
            if (!skillSeqs.ContainsKey (sender)) {
                skillSeqs.Add (sender, -1);
            }

            if (skillSeqs[sender] != skill.skillSeq) {
                skillSeqs[sender] = skill.skillSeq;
                // 这个是只有筹码这种，才会消耗掉自己的生命
                hpValue.crtValue--;
                // Remembered so Explore knows whose collection receives the buff.
                lastSender = sender;
            }
        }

        /// <summary>
        /// 激活
        /// </summary>
        public override void OnActive () {
            // Hit points are reset before showing the ball, so each appearance starts with the
            // full hit count.
            hpValue.Reset ();
            stateMachine.OnActived ();
            stateMachine.skillActionStatusMachine.InitActionStatus (
                BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);

            // Starts the lifetime countdown that OnUpdate checks.
            timer = 0;
            BuffBallViewEvent ShowHiddenCd = BuffBallViewEvent.NewEvent ();
            ShowHiddenCd.role = this;
            ShowHiddenCd.type = BuffBallViewEventType.HideCd;
            ShowHiddenCd.duration = duration;
            PKViewEventManager.Send (ShowHiddenCd);
        }

        /// <summary>
        /// The collision radius is defaultRadius times bodyScale. The damage body gets twice that
        /// value for its first two dimensions, so radius 3 at scale 1 gives 3 and 6.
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
        /// Order matters here. The ball is hidden first. The explosion event type is then chosen
        /// from lastSender's camp: BlueExplore for Camp01, RedExplore otherwise. The cooldown event
        /// comes next, and only after that is the buff applied.
        /// </summary>
        public void Explore () {
            //消失
            stateMachine.OnHidden ();

            // 开始筹码cd时间
            BuffBallViewEvent buffViewEvent = BuffBallViewEvent.NewEvent ();
            buffViewEvent.role = this;
            buffViewEvent.type = lastSender.roleCollection.collectionType == RoleCollectionType.Camp01 ?
                BuffBallViewEventType.BlueExplore : BuffBallViewEventType.RedExplore;
            PKViewEventManager.Send (buffViewEvent);

            // 展示cd时间
            BuffBallViewEvent buffViewEvent2 = BuffBallViewEvent.NewEvent ();
            buffViewEvent2.role = this;
            buffViewEvent2.type = BuffBallViewEventType.Cd;
            // The cooldown length comes from PkTrapManager, not from this ball's config.
            buffViewEvent2.duration = PkTrapManager.GetInstance ().GetCdTime ();
            PKViewEventManager.Send (buffViewEvent2);

            // With no buff skill, nothing is applied or counted in the statistics.
            if (skill != null && lastSender != null) {
                // 用于统计
                lastSender.statisticsFightData.AddPickUpElement (BottleType.Buff);

                // 绑定此技能 | 应用此技能
                RoleCollection coll = lastSender.roleCollection;
                // Every role in the picker's collection receives the skill, not only the picker.
                int nCount = coll.GetRoleCount ();
                for (int roleIndex = 0; roleIndex < nCount; roleIndex++) {
                    Role role = coll.GetRoleByIndex (roleIndex);

                    // All triggers draw new sequence numbers from the scene counter once per role,
                    // so the receivedSkillSeqList check below compares against sequences drawn for
                    // this role.
                    for (int i = 0; i < skill.skillTriggers.Count; i++) {
                        skill.skillTriggers[i].skillSeq = PkSceneManager.Instance.GetNextSkillSeqCounter;
                    }

                    for (int skillIndex = 0; skillIndex < skill.skillTriggers.Count; skillIndex++) {
                        SkillTrigger trigger = skill.skillTriggers[skillIndex];

                        // 技能是否被触发
                        if (role.receivedSkillSeqList.Contains (trigger.skillSeq))
                            continue;

                        bool isTriggered = false;

                        // effectType selects the Driving handler to call. Case 1 does nothing and
                        // leaves isTriggered false, and unknown values only log an error.
                        switch (trigger.effectType) {
                            case 1:
                                break;

                                // 属性修正
                            case 2:
                                isTriggered = role.DrivingSkillShuxingShunshiXiuzheng (trigger, this);
                                break;

                                // 增加buff
                            case 3:
                                // Only the add-buff handler also receives the skill and its
                                // skillSeq.
                                isTriggered = role.DrivingSkillTianjiaBuff (skill.skillSeq, trigger, this, skill);
                                break;

                                // 删除buff
                            case 4:
                                isTriggered = role.DrivingSkillShanchuBuff (trigger, this);
                                break;

                                // 治疗
                            case 5:
                                isTriggered = role.DrivingSkillZhiliao (trigger, this);
                                break;
                            default:
                                if (BLDebug.isLogErrorEnabled) {
                                    BLDebug.LogError ("不应该走到这里，肯定有参数填错了| skillTrigger.jinengxiaoguo=" + trigger.effectType);
                                }
                                break;
                        }

                        // Only effects that took hold are recorded in the role's received list.
                        if (isTriggered) {
                            role.receivedSkillSeqList.Add (trigger.skillSeq);
                        }
                    }
                }
            } // 进行属性增加或其它方面的或删除等 
        }

        /// <summary>
        /// While timer is non-negative it grows by deltaTime on each update. Example with duration
        /// 10 and steps of 0.5: the check sees 10 (not over), adds 0.5, and hides the ball on the
        /// next update, when it sees 10.5. Setting timer to -1 afterwards makes this run once per
        /// activation.
        /// </summary>
        public override void OnUpdate (float deltaTime) {
            // 倒计时消失
            if (0 <= timer) {
                if (duration < timer) {
                    // If Explore already hid the ball, no events are sent, but the timer still
                    // stops.
                    if (stateMachine.IsActived ()) {
                        stateMachine.OnHidden ();

                        // 开始筹码cd时间
                        BuffBallViewEvent buffViewEvent = BuffBallViewEvent.NewEvent ();
                        buffViewEvent.role = this;
                        buffViewEvent.type = BuffBallViewEventType.Cd;
                        buffViewEvent.duration = PkTrapManager.GetInstance ().GetCdTime ();
                        PKViewEventManager.Send (buffViewEvent);

                        // 消失掉
                        BuffBallViewEvent hideBuffBall = BuffBallViewEvent.NewEvent ();
                        hideBuffBall.role = this;
                        hideBuffBall.type = BuffBallViewEventType.Hide;
                        PKViewEventManager.Send (hideBuffBall);
                    }

                    timer = -1f;
                    return;
                }
                timer += deltaTime;
            }
        }
        #endregion

        #region helper methods

        /// <summary>
        /// Builds a level-1 Skill owned by this ball, with one SkillTrigger for each id in
        /// jinengxiaoguozu. It returns null when the table lookup returns null.
        /// </summary>
        Skill GenSkill (int skillId) {
            TblskillSkillinfo4Proto skillProto = TblskillSkillinfo4ProtoArrayCsvHelper.GetById (skillId);
            if (skillProto != null) {
                Skill skill = new Skill (this, skillId, 1, skillProto.animationId);
                skill.SetType ((SkillType) skillProto.jinengleixing);
                List<int> skillIds = skillProto.jinengxiaoguozu;
                // 属性解析
                for (int index = 0; index < skillIds.Count; index++) {
                    skill.AddSkillTrigger (new SkillTrigger (this, skillIds[index], 1));
                }
                return skill;
            }
            return null;
        }
        #endregion
    }
}
