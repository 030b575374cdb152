/*
 * Behavior-tree action that waits a number of updates read from the Frame key on entry. With Frame
 * 3 it returns Running on three updates and Success on the fourth; zero or a negative count
 * succeeds on the first update.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using UnityEngine;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitForFrame : Action
    {
        public const string FrameCount = "Frame";
        private int waitFrameCount;

        protected override void OnEnter(BehaviorData data)
        {
            waitFrameCount = GetValue<int>(data, FrameCount);
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            if (waitFrameCount > 0)
            {
                waitFrameCount--;
                return BehaviorState.Running;
            }

            return BehaviorState.Success;
        }
    }
}
