/*
 * Hides the fight guide window as soon as the node starts and closes it one update later,
 * returning Running once and then Success.
 */
using Telderix.Common.BehaviorTree;
using Telderix.UI;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
	public class CloseFightGuideWindow : Action
	{
		int waitFrameCount;
		FightGuideWindow fightGuideWindow;

		protected override void OnEnter (BehaviorData data)
		{
			// Starting at 1 makes the first OnUpdate return Running, so Close only runs on the
			// second update.
			waitFrameCount = 1;
			fightGuideWindow = CaltariaWinManager.GetWindow <FightGuideWindow> ();
			fightGuideWindow.gameObject.SetActive(false);
		}

		protected override BehaviorState OnUpdate (BehaviorData data)
		{
			if (waitFrameCount > 0) {
				waitFrameCount--;
				return BehaviorState.Running;
			}
			fightGuideWindow.Close ();
			return BehaviorState.Success;
		}
	}
}
