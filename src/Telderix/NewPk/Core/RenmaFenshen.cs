#if NETWORK_PK
#else
using UnityEngine;
namespace Telderix.NewPk.Core
{
    public class RenmaFenshen : Fenshen
    {
        private Role autoFwder;

        public float aliveTime;

        private Vector3 followOffset;

        public RenmaFenshen(RoleCollection roleCollection, Role host, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType) : base(roleCollection, host, roleId, modelId, name, elementType, energyType)
        {
            _aiBrain = new AIBrain4RenmaFenshen(this);
            _aiBrain.Enable();
            stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
            stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
            SetPosition(Vector3.zero);
            SetForward(Vector3.forward, false); 
            fenshenshanghaixishu = ConfigUtils.GetGlobalValue("weijierfenshenshanghaixishu");
        }

        public override MPValue GetMPValue()
        {
            return null;
        }

        public override void InitMPValue()
        {
            _mpValue = null;
        }

        public override void OnActive()
        {
            stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
            stateMachine.OnActived();
        }

        protected override void SetAutoFwder(Role role)
        {
            autoFwder = role;
        }

        public override Role GetAutoFwder()
        {
            return autoFwder;
        }

        public override void OnDead()
        {
          
        }

        public Role GetHost()
        {
            return hostRole;
        }
        public override void ShowFenShen()
        {
            OnActive();

            SetForward(hostRole.GetForward(),false);

            Vector3 born = hostRole.GetPosition();
            Vector3 to = GetFollowPoint();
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

        public Vector3 GetFollowPoint()
        {
            return LogicUtils.TransformPoint(hostRole.GetPosition(), hostRole.GetForward(), followOffset);
        }

        public override void SetIndex(int index)
        {
            followOffset.x = (index % 3 - 1) * 3;
            followOffset.y = 0;
            followOffset.z = -4 - (index / 3) * 3;
        }


    }
}
#endif
