/*
 * Behavior-tree action that waits TimeSpan seconds of unscaled time from entry, so changes to
 * Time.timeScale do not stretch it. Entered at 10 with TimeSpan 1.5, it runs until 11.5; a zero or
 * negative span succeeds on the first update.
 */
using System;
using Telderix.Common.BehaviorTree;
using UnityEngine;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitForTime : Action
    {
        public const string TimeSpan = "TimeSpan";
        private float timeSpan;
        private float endTime;

        protected override void OnEnter(BehaviorData data)
        {
            timeSpan = GetValue<float>(data, TimeSpan);
            float now = Time.unscaledTime;
            endTime = now + timeSpan;
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            if (Time.unscaledTime < endTime)
            {
                return BehaviorState.Running;
            }
            return BehaviorState.Success;
        }
    }
}
