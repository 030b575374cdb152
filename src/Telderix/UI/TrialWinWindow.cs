/*
 * Shows the result of a won trial fight. SetInnerContent expects a TrialFightResult as data and
 * writes its score, rank, gap to the champion and progress into cached text fields. Confirm opens
 * the window for a fixed jump code and preloads in the fight scene.
 */
namespace Telderix.UI
{
	using Telderix.Common;
	using net.telderix.gecaoshoulie.mgameproto.trial;
	using UnityEngine;
	using UnityEngine.UI;

	[DisallowMultipleComponent]
	public class TrialWinWindow : AbstractFightResultWindow
	{
		private Button confirmBtnButton;
		private Text curWinScoreTextText;
		private Text currentRankTextText;
		private Text exceedTextText;
		private Text progressText;

		// View.
		protected override void InitUI()
		{
			confirmBtnButton = tran.GetChildComponent<Button>("ConfirmBtn");
			confirmBtnButton.AppendClick(OnConfirm);
			curWinScoreTextText = tran.GetChildComponent<Text>("ContentBoxPanel/CurWinScoreText");
			currentRankTextText = tran.GetChildComponent<Text>("ContentBoxPanel/CurrentRankText");
			exceedTextText = tran.GetChildComponent<Text>("ContentBoxPanel/ExceedText");
			progressText = tran.GetChildComponent<Text>("ContentBoxPanel/ProgressText");
			tran.GetChildComponent<Text>("ConfirmBtn/Text").SetLocalizationEx("common_anniu_queding");
		}

		// Event.

		// Override.
		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			// Data of any other type makes this cast throw, so callers must pass a
			// TrialFightResult.
			TrialFightResult trialFightResult = (TrialFightResult)data;
			curWinScoreTextText.text = trialFightResult.curScore.ToString();
			currentRankTextText.SetLocalizationFormatEx("di_ji_ming_220008", trialFightResult.rank);
			// The gap is championScore minus curScore. For example, 1200 and 950 show 250.
			exceedTextText.text = (trialFightResult.championScore - trialFightResult.curScore).ToString();
			progressText.text = trialFightResult.progress + "/5";
			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		// Variable.
		private void OnConfirm()
		{
			CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(FixedJumpPointUtil.GetTrailWonReponeJumpCode());
		}
	}
}
