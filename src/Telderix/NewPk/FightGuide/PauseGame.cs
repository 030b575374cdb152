/*
 * Sets isPauseGame on the current scene's ViewTime and succeeds at once; ResumeGame clears the
 * same flag.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.View;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class PauseGame : Action
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            ViewTime.GetCurrent().isPauseGame = true;
            return BehaviorState.Success;
        }
    }
}
