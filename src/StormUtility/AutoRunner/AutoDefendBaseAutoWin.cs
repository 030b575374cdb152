/*
 * Performs one pass of the base-defence flow. It presses the button of each defence window that is
 * open, forces a win if a fight is running, then presses the win window's continue button. It
 * yields one frame between steps.
 */
using System.Collections;
using UnityEngine;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.UI;

using net.telderix.common;

namespace StormUtility.AutoRunner
{
	[AutoRunner("Auto Defend Base Auto Win")]
	public class AutoDefendBaseAutoWin : AutoUpdateRunnerUnit
	{
		public AutoDefendBaseAutoWin()
		{
		}

		protected override IEnumerator OnDoUpdateTest()
		{
			AutoRunnerUtils.InvokeButton<DefendRewardBoxOpenWindow>("BlurEffect");
			yield return null;
			AutoRunnerUtils.InvokeButton<DefendBaseWindow>("Content/ChallengeButton");
			yield return null;
			AutoRunnerUtils.InvokeButton<DefendSelectDifficultyWindow>("Content/Level3");
			yield return null;
			AutoRunnerUtils.InvokeButton<DefendAttributeBonusWindow>("Content/ContinueButton");
			yield return null;
			AutoRunnerUtils.InvokeButton<MechaShowWindow>("Root/Center/TeamSelection/ConfirmTeamBtn");
			yield return null;
			// The win is forced only when a scene manager already exists and the fight state
			// machine reports fighting; otherwise the pass moves on.
			if (PkSceneManager.InstanceWithNotCreate != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting())
			{
				PkLogicManager.GetInstance().RunPkWin();
			}
			yield return null;
			AutoRunnerUtils.InvokeButton<DefendWinWindow>("ContinueBtn");
		}
	}
}
