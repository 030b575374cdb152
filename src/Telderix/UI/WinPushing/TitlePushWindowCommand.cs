using net.telderix.common;

namespace Telderix.UI.WinPushing
{
    /// <summary>
    /// Announces a newly gained title once the main window is back on top.
    /// </summary>
    public class TitlePushWindowCommand : AbstractWinPushingCommand
    {
        private int titleId;

        public void SetContent(int titleId)
        {
            this.titleId = titleId;
        }

        public override int GetPriority()
        {
            return 40;
        }

        public override bool CheckIfItCanExecute()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowAtStackHead(typeof(MainWindow).Name);
        }

        public override void Execute()
        {
            CaltariaWinManager.Show<TitlePushWindow>(titleId);
        }
    }
}
