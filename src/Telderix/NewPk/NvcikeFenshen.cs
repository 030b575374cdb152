/*
 * Implements a Fenshen with its own MP pool and a lifetime set from outside. When shown, it
 * appears behind its host and hides itself after aliveTime. The constructor mirrors
 * WeijierFenshen: AI enabled, two state triggers, parked at the origin with collisions ignored,
 * and the damage coefficient taken from the same global value. Unlike WeijierFenshen, death hides
 * it and clears its cached skills.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.NewPk{
    public class NvcikeFenshen : Fenshen
    {
        /// <summary>
        /// The delay before the hide callback in ShowFenShen. It is read at each call, so it must
        /// be set before showing.
        /// </summary>
        public float aliveTime;
        public NvcikeFenshen(RoleCollection roleCollection, Role host, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType) : base(roleCollection, host, roleId, modelId, name, elementType, energyType)
        {
            _aiBrain = new AIBrain4NvcikeFenshen(this);
            _aiBrain.Enable();
            stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
            stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
            SetPosition(Vector3.zero);
            SetForward(Vector3.forward, false);
            this.CollisionBody.SetLayer(CollisionLayer.Ignore);
            fenshenshanghaixishu = ConfigUtils.GetGlobalValue("weijierfenshenshanghaixishu");
        }

        public Role GetHost()
        {
            return hostRole;
        }
        public override MPValue GetMPValue()
        {
            return _mpValue;
        }

        public override void InitMPValue()
        {
            // Built from global config. HPToEnergy is scaled by 0.0001, and the starting value is
            // the max times chushinengliangxishu, so a max of 1000 with a coefficient of 0.5
            // starts at 500.
            _mpValue = new MPValue((long)ConfigUtils.GetGlobalValue("MaxEnergy"), ConfigUtils.GetGlobalValue("HPToEnergy") * 0.0001f, (int)ConfigUtils.GetGlobalValue("HPToEnergyMax"));
            _mpValue.crtValue = _mpValue.maxValue * ConfigUtils.GetGlobalValue("chushinengliangxishu");
        }

        public override void OnActive()
        {
            stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
            stateMachine.OnActived();
        }
 

        public override void OnDead()
        {
          
            // Hides the role and clears its cached skills instead of setting a death trigger as
            // Mecha does.
            stateMachine.OnHidden();
            GetSkillManager().CleanCachedSkill();
        }

        public override void ShowFenShen()
        {
            OnActive();

            SetForward(hostRole.GetForward(), false);

            Vector3 born = hostRole.GetPosition();
            // The target lies straight behind the host by 2 plus twice its radius, so a radius of
            // 0.5 puts it 3 units back.
            Vector3 to = LogicUtils.TransformPoint(hostRole.GetPosition(), hostRole.GetForward(), new Vector3(0, 0, -(2 + hostRole.GetRadius() * 2)));
            SetPosition(born);
            Vector3 comingPos = Mover.Move(this, to, true);
            SetPosition(comingPos);
            FenshenViewEvent evet = FenshenViewEvent.NewEvent();
            evet.role = this;
            evet.host = hostRole;
            evet.type = FenshenViewEventType.Show;
            PKViewEventManager.Send(evet);
            LogicTime.GetCurrent().DelayRunByTime(aliveTime, () =>
            {
                stateMachine.OnHidden();
           
                evet = FenshenViewEvent.NewEvent();
                evet.role = this;
                evet.host = hostRole;
                evet.type = FenshenViewEventType.Hide;
                PKViewEventManager.Send(evet);
            });
        }

        public override void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("Fenshen.OnUpdate");
            aiBrain.OnUpdate(deltaTime);
            speed.OnUpdate(deltaTime);
            skillManager.OnUpdate(deltaTime);
            logicAnimator.OnUpdate(deltaTime);
            fwder.OnUpdate(deltaTime);
            ProfileSample.EndSample();
        }
    }
}
