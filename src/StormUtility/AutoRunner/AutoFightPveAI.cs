/*
 * Performs one pass of the story fight flow and leaves the fight to the in-game AI instead of
 * forcing a win. It presses challenge, confirms the team, skips dialogue and guide, switches AI on
 * during a fight, then confirms the result. It yields a frame between steps and skips windows that
 * are closed.
 */
using System.Collections;
using UnityEngine;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.UI;

using net.telderix.common;
using net.telderix.common.uihelpers;

namespace StormUtility.AutoRunner
{
	[AutoRunner("Auto Fight Pve Ai")]
	public class AutoFightPveAi : AutoUpdateRunnerUnit
	{
		public AutoFightPveAi()
		{
		}

		protected override IEnumerator OnDoUpdateTest()
		{
			AutoRunnerUtils.InvokeButton<PVEMapWindow>("MapProfile/ChallengeBtn");
			yield return null;
			AutoRunnerUtils.InvokeButton<MechaShowWindow>("Root/Center/TeamSelection/ConfirmTeamBtn");
			yield return null;
			AutoRunnerUtils.InvokeButton<PVEDialogWindow>("Content/SkipDialog");
			yield return null;
			AutoRunnerUtils.InvokeButton<FightGuideWindow>("DialogUI/DialogUILayout/Bg/SkipPanel/SkipBtn");
			yield return null;
			if (PkSceneManager.InstanceWithNotCreate != null && PkSceneManager.InstanceWithNotCreate.pkViewManager != null)
			{
				// The AI button is pressed only while a fight runs and AI is still off, so later
				// passes leave it alone once it is on.
				if (PkSceneManager.InstanceWithNotCreate.pkLogicManager.stateMachine.IsPkFighting() && !PkSceneManager.InstanceWithNotCreate.pkViewManager.aiEnable)
				{
					AutoRunnerUtils.InvodeLongPressButton<BLFightWindow>("SubCanvas03/AIBtn");
				}
			}
			yield return null;
			AutoRunnerUtils.InvokeButton<PVEFightResultWindow>("PveWin/Button/Btn_Sure");
			yield return null;
		}
	}
}
