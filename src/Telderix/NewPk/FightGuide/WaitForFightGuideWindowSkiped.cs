/*
 * Behavior-tree action that runs until the fight guide window reports a skip. OnEnter installs
 * OnSkip as the window's onSkip handler, replacing any earlier one, and resets needExit. OnExit
 * sets onSkip to null so a later skip no longer reaches this node.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.UI;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitForFightGuideWindowSkiped : Action
    {
        private bool needExit;

        protected override void OnEnter(BehaviorData data)
        {
            var window = CaltariaWinManager.GetWindow<FightGuideWindow>();
            window.onSkip = OnSkip;
            needExit = false;
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return needExit ? BehaviorState.Success : BehaviorState.Running;
        }

        protected override void OnExit(BehaviorData data)
        {
            var window = CaltariaWinManager.GetWindow<FightGuideWindow>();
            window.onSkip = null;
        }

        private void OnSkip()
        {
            needExit = true;
        }
    }
}
