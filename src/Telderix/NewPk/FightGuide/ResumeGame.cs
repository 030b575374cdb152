/*
 * Clears isPauseGame on the current scene's ViewTime, undoing PauseGame, and succeeds in the same
 * update.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.View;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class ResumeGame : Action
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            ViewTime.GetCurrent().isPauseGame = false;
            return BehaviorState.Success;
        }
    }
}
