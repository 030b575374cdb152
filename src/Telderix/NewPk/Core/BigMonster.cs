/*
 * Drives one monster role each frame and runs its death and entry sequence. The constructor scales
 * the body from a global config value and attaches an AIBrain4Monster. OnUpdate ticks the AI,
 * speed, skills, animator, fwder and shoujibiaoxian, then runs a two-stage corpse timer. OnDead
 * puts the role into Jiasi, and OnUpdate later moves it to Dead and then to disabled. OnActive
 * picks an entry animation from the model's npc info record.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class BigMonster : NpcRole
    {
        /// <summary>
        /// Holds the role stored by SetAutoFwder, which GetAutoFwder hands back; it starts null.
        /// </summary>
        private Role autoFwder;
        private float dyingTimer;

        public BigMonster(RoleCollection roleCollection, int roleId, int modelId, string name,
            ElementType elementType, EnergyType energyType)
            : base(roleCollection, roleId, modelId, name, elementType, energyType)
        {
            this.bodyScale = ConfigUtils.GetGlobalValue("jingyingguaifangdaxishu");

            this._aiBrain = new AIBrain4Monster(this);
        }

        public override float GetDamagePercentage()
        {
            return 1.0f;
        }

        /// <summary>
        /// Leaves _mpValue null, so GetMPValue returns null unless something else assigns it.
        /// </summary>
        public override void InitMPValue()
        {
            this._mpValue = null;
        }

        public override MPValue GetMPValue()
        {
            return this._mpValue;
        }

        public override RoleType GetRoleType()
        {
            return RoleType.BigMonster;
        }

        public override void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("BigMonster.OnUpdate");
            if (this.aiBrain != null)
            {
                this.aiBrain.OnUpdate(deltaTime);
            }
            // 基础属性
            this.speed.OnUpdate(deltaTime);
            // 技能
            this.skillManager.OnUpdate(deltaTime);
            // 动作
            this.logicAnimator.OnUpdate(deltaTime);
            // 导弹
            this.fwder.OnUpdate(deltaTime);

            this.shoujibiaoxian.OnUpdate(deltaTime);

            // dyingTimer counts seconds in the current death stage and is zeroed when Jiasi ends,
            // so the Dead stage counts from zero. Example: with corpseDyingTime 1.0 and frames of
            // 0.4 s, the third frame reaches 1.2 and switches to Dead.
            if (this.stateMachine.IsJiasi())
            {
                this.dyingTimer += deltaTime;
                if (ConfigData.GetInstance().npcSet.corpseDyingTime < this.dyingTimer)
                {
                    this.dyingTimer = 0;
                    this.stateMachine.OnDead(RoleDeadState.Dead);

                    MonsterDeadViewEvent viewEvent = MonsterDeadViewEvent.NewEvent(this);
                    PKViewEventManager.Send(viewEvent);
                }
            }
            else if (this.stateMachine.IsDead())
            {
                this.dyingTimer += deltaTime;
                // Once disabled, the IsDisable check stops OnDisabled from firing again, even
                // though dyingTimer stays above corpseExistTime.
                if (ConfigData.GetInstance().npcSet.corpseExistTime < this.dyingTimer && !this.stateMachine.IsDisable())
                {
                    this.stateMachine.OnDisabled();
                }
            }

            ProfileSample.EndSample();
        }

        public override void OnDead()
        {
            PkBottleManager.GetInstance().DropBottle(this);

            // The corpse state and dead animation start only if the state machine accepts the
            // HP-to-zero trigger; the bottle drop above happens either way.
            bool r = this.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO);
            if (r)
            {
                this.logicAnimator.SetTrigger("dead");
                this.stateMachine.OnDead(RoleDeadState.Jiasi);
            }
        }

        public override void OnActive()
        {
            this.stateMachine.OnActived();

            TblfightNpcinfo4Proto info = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(GetModelId());
            int dengchangfangshi = info.dengchangfangshi;
            // dengchangfangshi 1 or 2 selects one of two entry clips, used only if the animator
            // has that clip; these branches return without sending IOTYPE_STATUS_END.
            if (1 == dengchangfangshi && this.logicAnimator.Contains("dengchangzhanshi"))
            {
                this.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
                this.logicAnimator.SetTrigger("dengchangzhanshi");

                return;
            }

            if (2 == dengchangfangshi && this.logicAnimator.Contains("dengchangzhanshi_01"))
            {
                this.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
                this.logicAnimator.SetTrigger("dengchangzhanshi_01");

                return;
            }

            // Any other value, or a missing clip, sends the entry trigger and IOTYPE_STATUS_END
            // back to back with no entry animation triggered.
            this.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
            this.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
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
