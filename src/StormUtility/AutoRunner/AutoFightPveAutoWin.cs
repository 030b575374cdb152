/*
 * Performs one pass of the story fight flow ending in a forced win: challenge, team confirm,
 * dialogue and guide skips, RunPkWin while a fight is running, then the result confirm button. A
 * frame is yielded between steps and closed windows are skipped, so a pass that starts mid-flow
 * only performs the steps whose windows are open.
 */
using System.Collections;
using UnityEngine;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.UI;

using net.telderix.common;

namespace StormUtility.AutoRunner
{
	[AutoRunner("Auto Fight Pve Auto Win")]
	public class AutoFightPveAutoWin : AutoUpdateRunnerUnit
	{
		public AutoFightPveAutoWin()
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
			if (PkSceneManager.InstanceWithNotCreate != null && PkLogicManager.GetInstance().stateMachine.IsPkFighting())
			{
				PkLogicManager.GetInstance().RunPkWin();
			}
			yield return null;
			AutoRunnerUtils.InvokeButton<PVEFightResultWindow>("PveWin/Button/Btn_Sure");
			yield return null;
		}
	}
}
