/*
 * NPC role with its own AI brain, an energy pool in every fight type and a death that ends in a
 * timed disable. OnUpdate ticks AI, speed, skills, animator, forwarder and shoujibiaoxian, with no
 * shield update or energy regen. InitMPValue fills energy from global config. OnDead disables the
 * role after the current clip. OnActive only activates and fires IOTYPE_CHANGSHANG_QIECHU, with no
 * entrance animation and no status end.
 */
using UnityEngine;
using Telderix.Common.Security;
using net.telderix.gecaoshoulie.libprotobuf.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;
using net.telderix.utils;


namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 目前只有召唤怪物使用
    /// </summary>
    public class SmallBoss : NpcRole
    {
        public SmallBoss(RoleCollection roleCollection, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType)
            : base(roleCollection, roleId, modelId, name, elementType, energyType)
        {
            _aiBrain = new AIBrain4SmallBoss(this);
        }
        public override float GetDamagePercentage()
        {
            return 1f;
        }

        public override RoleType GetRoleType()
        {
            return RoleType.SmallBoss;
        }

        public override void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("SmallBoss.OnUpdate");
            //ai
            if (aiBrain != null) { aiBrain.OnUpdate(deltaTime); }
            //移速修饰
            speed.OnUpdate(deltaTime);
            //技能
            skillManager.OnUpdate(deltaTime);
            //动画表现
            logicAnimator.OnUpdate(deltaTime);

            fwder.OnUpdate(deltaTime);

            shoujibiaoxian.OnUpdate(deltaTime);
            ProfileSample.EndSample();
        }


        public override MPValue GetMPValue()
        {
            return _mpValue;
        }

        public override void InitMPValue()
        {
            _mpValue = new MPValue(
                (long)ConfigUtils.GetGlobalValue("MaxEnergy"), ConfigUtils.GetGlobalValue("HPToEnergy") * 0.0001f, (int)ConfigUtils.GetGlobalValue("HPToEnergyMax"));
            // Starting energy is maxValue times chushinengliangxishu; for example, a cap of 100
            // with a factor of 0.5 starts at 50.
            _mpValue.crtValue = _mpValue.maxValue * ConfigUtils.GetGlobalValue("chushinengliangxishu");
        }

        public override void OnDead()
        {
            // The bottle drops before the death trigger is tried, so it drops even if HP_TO_ZERO
            // is rejected.
            PkBottleManager.GetInstance().DropBottle(this);
            if (stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO))
            {
                logicAnimator.SetTrigger("dead");
                stateMachine.OnDead(RoleDeadState.Dead);
                float crtClipLength = logicAnimator.GetCrtClipLength();
                // Disables the role after the clip length unless it is already disabled, whereas
                // Monster waits on its corpse timers instead.
                LogicTime.GetCurrent().DelayRunByTime(crtClipLength, () =>
                {
                    if (!stateMachine.IsDisable())
                    {
                        stateMachine.OnDisabled();//使其下阵，还需要判断是否真正的进行收尸
                    }
                });
            }
        }
        public override void OnActive()
        {
            stateMachine.OnActived();

            stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
        }
    }
}
