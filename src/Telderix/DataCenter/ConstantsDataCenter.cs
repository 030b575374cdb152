using Telderix.UI;

namespace Telderix.DataCenter
{
	/// <summary>
	/// Messages shown to the player while the game is being prepared (kit login and payment
	/// callbacks), before any game window is up.
	/// </summary>
	public static class ConstantsDataCenter
	{
		/// <summary>
		/// Shows msg as it is (not a localization key) in a dialog with one OK button.
		/// </summary>
		public static void UiTipMessageBox4GamePreparation(string msg)
		{
			CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = msg, Mode = PanelDialog.Mode.Ok });
		}
	}
}
