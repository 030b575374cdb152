/*
 * Base class for skill effects tied to a skill trigger. A static factory maps the trigger's
 * effectType to one of five effect classes and returns null for any other type. Subclasses
 * implement OnEnter, OnUpdate and OnExit, using the role, skill and trigger stored here.
 * TriggerShouji is a shared helper that moves a target into its hit state and manages replay of
 * the "qingshouji" clip.
 */
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public abstract class AdvancedSkillEffect
    {
        protected Role thisRole;
        protected Skill thisSkill;
        protected SkillTriggerBase skillTrigger;

        #region Constructors

        public AdvancedSkillEffect(Role role, Skill skill, SkillTriggerBase skTrigger)
        {
            this.thisRole = role;
            this.thisSkill = skill;
            this.skillTrigger = skTrigger;
        }

        #endregion

        #region Public methods
		/// <summary>
		/// Matches effectType against each class's xiaoguoId constant; an unmatched type yields
		/// null, so callers must handle a missing effect.
		/// </summary>
		public static AdvancedSkillEffect TryGetAdvancedSkillEffcect( Role role, Skill skill, SkillTriggerBase skillTrigger )
        {
            switch (skillTrigger.effectType)
            {
                case Juguaixiaoguo.xiaoguoId:
                    return new Juguaixiaoguo(role, skill, skillTrigger);
                case Tuiguaixiaoguo.xiaoguoId:
                    return new Tuiguaixiaoguo(role, skill, skillTrigger);
                case MengduZhaohuanxiaoguo.xiaoguoId:
                    return new MengduZhaohuanxiaoguo(role, skill, skillTrigger);
                case ZhixianWeiyixiaoguo.xiaoguoId:
                    return new ZhixianWeiyixiaoguo(role, skill, skillTrigger);
                case Suodingxiaoguo4Gaitan.xiaoguoId:
                    return new Suodingxiaoguo4Gaitan(role, skill, skillTrigger);
            }
            return null;
        }

        public abstract void OnEnter();
        public abstract void OnUpdate(float deltaTime);
        public abstract void OnExit();

        #endregion

        #region Protected methods

        /// <summary>
        /// 触发返回受击状态
        /// 由于aimanager先执行，role受击将覆盖此行为。因此需要检查。
        /// </summary>
        protected void TriggerShouji(Role target)
        {
            // Nothing happens unless the state machine accepts the transition trigger.
            if (target.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_YINGZHI))
            {
                // If a different clip is playing, the target turns toward the attacker and the
                // clip starts fresh.
                if (target.logicAnimator.GetCrtClipName() != "qingshouji")
                {
                    target.SetForward(this.thisRole.GetPosition() - target.GetPosition(), false);
                    target.logicAnimator.SetTrigger("qingshouji");
                }
                //Npc在不到 普通时间 的时候可以覆盖，机甲系角色在不到 强制时间 的时候可以覆盖，达到了重置时间数的覆盖可以，架势值也重置
                else if (target.GetRoleType() == RoleType.Monster || target.GetRoleType() == RoleType.BigMonster)
                {
                    // The clip is replayed only once its normalized time has passed the key time.
                    // Example: a key of 0.4 with the clip at 0.6 restarts it at
                    // npc_replay_normalizeTime, while at 0.3 it keeps playing.
                    if (ConfigData.GetInstance().dukePowerSet.npc_key_normalizeTime < target.logicAnimator.GetCrtClipNormalizeTime())
                    {
                        target.logicAnimator.SetTrigger("qingshouji", ConfigData.GetInstance().dukePowerSet.npc_replay_normalizeTime);
                    }
                }
                else
                {
                    // Every role type other than the two monster types uses the mecha key and
                    // replay times.
                    if (ConfigData.GetInstance().dukePowerSet.mecha_key_normalizeTime < target.logicAnimator.GetCrtClipNormalizeTime())
                    {
                        target.logicAnimator.SetTrigger("qingshouji", ConfigData.GetInstance().dukePowerSet.mecha_replay_normalizeTime);
                    }
                }
            }
        }

        #endregion
    }
}
