/*
 * Tip shown when the best arena ranking reaches a better reward level. The data passed in is the
 * ranking as a boxed int. The Get button closes the tip and opens the top ranking reward dialog.
 */
using UnityEngine.UI;
using Telderix.UI;

namespace Telderix.UI
{
	public class ArenaTopRankTipWindow : Dialog
	{
		private Text topRankText;

		public ArenaTopRankTipWindow()
		{
		}

		protected override void InitUI()
		{
			var getButton = tran.GetChildComponent<Button>("Content/GetBtn");
			getButton.AppendClick(OnClickedGetBtnButton);
			topRankText = tran.GetChildComponent<Text>("Content/TopRank");
			var closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
			closeButton.AppendClick(Close);
		}

		protected override void OnOpened()
		{
		}
		
		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			int topRank = (int)data;
			// The ranking is appended straight after the localized label, with no separator.
			topRankText.text = Common.Localization.GetTextByKey("ArenaTopRankTipWindow.cs.topRankText") + topRank;
			return this;
		}
		
		public override void RefreshContent()
		{
		}
		
		public override void ClearContent()
		{
		}

		private void OnClickedGetBtnButton()
		{
			Close();
			CaltariaWinManager.Show<ArenaTopRankingRewardWindow>(null);
		}
	}
}
