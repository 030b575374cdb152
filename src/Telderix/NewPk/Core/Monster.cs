/*
 * Regular NPC role with a settable damage percentage, no energy pool and a two-stage death.
 * OnUpdate ticks AI, speed, skills, animator, forwarder and shoujibiaoxian, then advances
 * dyingTimer. OnDead puts the monster into Jiasi; after npcSet.corpseDyingTime it becomes Dead and
 * a MonsterDeadViewEvent is sent, and after a further corpseExistTime it is disabled. OnActive
 * chooses an entrance animation from the npc info table's dengchangfangshi.
 */
namespace Telderix.NewPk.Core
{
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using UnityEngine;

    public class Monster : NpcRole
    {
        private Role autoFwder;
        /// <summary>
        /// Seconds spent in the current death stage. It is reset to 0 when Jiasi turns into Dead,
        /// so corpseExistTime is counted from that moment.
        /// </summary>
        private float dyingTimer = 0;
        /// <summary>
        /// Returned by GetDamagePercentage; 1f until SetDamagePercentage changes it.
        /// </summary>
        private float damagePercentage = 1f;
        public Monster(RoleCollection roleCollection, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType)
            : base(roleCollection, roleId, modelId, name, elementType, energyType)
        {
            _aiBrain = new AIBrain4Monster(this);
        }

        public override float GetDamagePercentage()
        {
            return damagePercentage;
        }

        public void SetDamagePercentage(float percentage)
        {
            damagePercentage = percentage;
        }

        public override RoleType GetRoleType()
        {
            return RoleType.Monster;
        }

        public override void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("Monster.OnUpdate");
            //ai
            if (aiBrain != null) { aiBrain.OnUpdate(deltaTime); }
            //移速修饰
            speed.OnUpdate(deltaTime);
            //技能
            skillManager.OnUpdate(deltaTime);
            //动画表现
            logicAnimator.OnUpdate(deltaTime);

            fwder.OnUpdate(deltaTime);

            //伤害
            shoujibiaoxian.OnUpdate(deltaTime);
            // Example: with corpseDyingTime 2 and 0.5-second frames, the fourth frame reaches
            // exactly 2, which the strict comparison does not pass, so the fifth frame (2.5)
            // switches to Dead.
            if (stateMachine.IsJiasi())
            {
                dyingTimer += deltaTime;
                if (ConfigData.GetInstance().npcSet.corpseDyingTime < dyingTimer)
                {
                    dyingTimer = 0;
                    stateMachine.OnDead(RoleDeadState.Dead);
                    MonsterDeadViewEvent evt = MonsterDeadViewEvent.NewEvent(this);
                    PKViewEventManager.Send(evt);
                }
            }
            else if (stateMachine.IsDead())
            {
                dyingTimer += deltaTime;
                // After corpseExistTime has passed, the timer keeps growing; the IsDisable check
                // stops OnDisabled from being called again on later frames.
                if (ConfigData.GetInstance().npcSet.corpseExistTime < dyingTimer)
                {
                    if (!stateMachine.IsDisable())
                    {
                        stateMachine.OnDisabled();//使其下阵，还需要判断是否真正的进行收尸
                    }
                }
            }
            ProfileSample.EndSample();
        }

        public override MPValue GetMPValue()
        {
            return _mpValue;
        }
        public override void InitMPValue()
        {
            // Monsters have no energy, so GetMPValue returns null for them.
            _mpValue = null;
        }

        /// <summary>
        /// Unlike Boss and SmallBoss, no delayed disable is scheduled here; the corpse timers in
        /// OnUpdate finish the death.
        /// </summary>
        public override void OnDead()
        {
            PkBottleManager.GetInstance().DropBottle(this);
            if (stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO))
            {
                logicAnimator.SetTrigger("dead");
                stateMachine.OnDead(RoleDeadState.Jiasi);
            }
        }
        public override void OnActive()
        {
            stateMachine.OnActived();
            // A dengchangfangshi of 1 or 2 plays the matching entrance trigger only if the
            // animator contains that clip. Any other value, or a missing clip, fires
            // IOTYPE_STATUS_END right after IOTYPE_CHANGSHANG_QIECHU with no entrance animation.
            var meta = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(GetModelId());
            if (meta.dengchangfangshi == 1 && logicAnimator.Contains("dengchangzhanshi"))
            {

                stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
                logicAnimator.SetTrigger("dengchangzhanshi");
            }
            else if (meta.dengchangfangshi == 2 && logicAnimator.Contains("dengchangzhanshi_01"))
            {
                stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
                logicAnimator.SetTrigger("dengchangzhanshi_01");
            }
            else
            {
                stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
                stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
            }
        }

        protected override void SetAutoFwder(Role role)
        {
            autoFwder = role;
        }

        public override Role GetAutoFwder()
        {
            return autoFwder;
        }
    }
}
