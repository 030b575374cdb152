using net.telderix.common;

namespace Telderix.UI.WinPushing
{
    /// <summary>
    /// Shows a message dialog (such as the offline notice) at the first chance, whatever is open.
    /// </summary>
    public class PanelDialogCommand : AbstractWinPushingCommand
    {
        private PanelDialog.Data data;

        public void SetContent(PanelDialog.Data data)
        {
            this.data = data;
        }

        public override int GetPriority()
        {
            return 100;
        }

        public override bool CheckIfItCanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            CaltariaWinManager.Show<PanelDialog>(data);
        }
    }
}
