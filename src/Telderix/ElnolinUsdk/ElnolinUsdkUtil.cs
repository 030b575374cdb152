/*
 * Shows a yes/no dialog with the given message. No quits the application and Yes runs the caller's
 * action, which the login failure handlers use to retry the SDK login.
 */
using UnityEngine;
using Telderix.UI;
using net.telderix.common;
using Telderix.DataCenter;

namespace Telderix.ElnolinUsdk{
	public static class ElnolinUsdkUtil {

        public static void ShowLoignFailRetryConnectionDialog(string msg, System.Action onYes)
        {
            PanelDialog dialog = CaltariaWinManager.GetWindow<PanelDialog>();
            PanelDialog.Data data = new PanelDialog.Data();
            data.Mode = PanelDialog.Mode.YesOrNo;
            data.Text = msg;
            // The button labels are localization keys, not literal text.
            data.NoLocal = "exit_game_text";
            data.YesLocal = "login_button_text";
            data.OnNo = delegate
            {
                Application.Quit();
            };
            data.OnYes = onYes;
            dialog.SetContent(data);
            dialog.Open();
        }
	}
}
