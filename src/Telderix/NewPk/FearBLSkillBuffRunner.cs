/*
 * Implements a fear buff: the receiver is sent move commands in a random direction away from its
 * current facing. The direction is re-rolled each time the timer passes the configured duration,
 * and movement stops when the buff ends if the receiver is still running.
 */
using System;
using Telderix.NewPk.Core;
using DG.Tweening;

namespace Telderix.NewPk
{
    public class FearBLSkillBuffRunner : BLSkillBuffRunner
    {
        private float timer;

        private float duration = 1f;
        private float minAngle = 90f;

        public FearBLSkillBuffRunner(int buffId, Role sender)
            : base(buffId, sender)
        {
        }

        public override void OnSubStart()
        {
            // Parameter 3 is scaled by 0.0001, so a value of 10000 gives a duration of 1 second.
            duration = skillTrigger.GetParameters(3)[0] * 0.0001f;
            minAngle = skillTrigger.GetParameters(4)[0];

            timer = 0f;
            DoRandomForward();
        }

        public override float GetEventPeriodTime()
        {
            // The event period is one logic frame.
            return LogicTime.GetCurrent().deltaTime;
        }


        private void DoRandomForward()
        {
            //死人了
            if (!receiver.stateMachine.IsFightable()) return;

            //随机朝向
            float angle = RandomUtils.Range(minAngle, 360 - minAngle, RandomKey.Fear);
            var newForward = LogicUtils.RotateForward(receiver.GetForward(), angle);
            SyncEventSender.SendMoveCmd(receiver, newForward.ToXZ());
        }

        public override void OnSubUpdate(float deltaTime)
        {
            // The timer is checked before it is incremented and is reset after each re-roll, so a
            // new direction is chosen on the first update after the timer exceeds the duration.
            if (duration < timer)
            {
                DoRandomForward();

                timer = 0f;
            }

            timer += deltaTime;
        }

        public override void OnSubEnd()
        {
            // The stop command is sent only if the receiver is still running.
            if (receiver.stateMachine.IsRunning())
            {
                SyncEventSender.SendStopMoveCmd(receiver);
            }
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_FEAR;
        }
    }
}
