/*
 * Implements a Fenshen that starts parked at the origin facing forward, with collisions ignored,
 * and appears beside its host when ShowFenShen is called. Its damage coefficient comes from the
 * global "weijierfenshenshanghaixishu" value. Showing reactivates the state machine and places the
 * role on the host. It then moves the role to a sideways-and-forward offset, sends a Show view
 * event and schedules the hide after the configured alive time.
 */
using UnityEngine;
namespace Telderix.NewPk.Core
{
    public class WeijierFenshen : Fenshen
    {
        public WeijierFenshen(RoleCollection roleCollection, Role host, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType) : base(roleCollection, host, roleId, modelId, name, elementType, energyType)
        {
            _aiBrain = new AIBrain4Fenshen(this);
            _aiBrain.Enable();
            stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
            stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
            SetPosition(Vector3.zero);
            SetForward(Vector3.forward, false);
            this.CollisionBody.SetLayer(CollisionLayer.Ignore);
            fenshenshanghaixishu = ConfigUtils.GetGlobalValue("weijierfenshenshanghaixishu");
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

        public override MPValue GetMPValue()
        {
            return _mpValue;
        }

        public override void InitMPValue()
        {
            _mpValue = null;
        }

        public override void OnDead()
        {
        }

        /// <summary>
        /// Empty, so calls leave the hatred target unchanged.
        /// </summary>
        public override void SetHatredRole(Role r)
        {

        }

        public override void ShowFenShen()
        {
            OnActive();

            SetForward(hostRole.GetForward(), false);

            Vector3 born = hostRole.GetPosition();
            // Odd role ids take +90 degrees and the others -90, so Mecha's ids 1 and 2 land on
            // opposite sides. A negative odd id gives -1 from %, so it also takes -90.
            float anagle = roleId % 2 == 1 ? 90 : -90;
            Vector3 to = LogicUtils.RotateForward(hostRole.GetForward(), anagle) * ConfigData.GetInstance().weijierSet.damageSidewardOffset + hostRole.GetForward() * ConfigData.GetInstance().weijierSet.damageForwardOffset;
            // The role is placed on the host before Mover.Move is asked for the target, so the
            // move is worked out from the host's spot.
            SetPosition(born);
            Vector3 comingPos = Mover.Move(this, born + to, true);
            SetPosition(comingPos);
            FenshenViewEvent evet = FenshenViewEvent.NewEvent();
            evet.role = this;
            evet.host = hostRole;
            evet.type = FenshenViewEventType.Show;
            PKViewEventManager.Send(evet);
            // Each call schedules its own hide, so showing again before the delay ends leaves the
            // earlier hide pending.
            LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().weijierSet.aliveTime, () =>
            {
                stateMachine.OnHidden();

                evet = FenshenViewEvent.NewEvent();
                evet.role = this;
                evet.host = hostRole;
                evet.type = FenshenViewEventType.Hide;
                PKViewEventManager.Send(evet);
            });
        }

        public override void OnActive()
        {
            stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
            stateMachine.OnActived();
        }
    }
}
