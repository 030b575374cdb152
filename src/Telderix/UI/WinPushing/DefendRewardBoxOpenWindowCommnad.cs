using net.telderix.common;

namespace Telderix.UI.WinPushing
{
    /// <summary>
    /// Opens an unclaimed reward box of the guard base once the guard base window is on top.
    /// </summary>
    public class DefendRewardBoxOpenWindowCommnad : AbstractWinPushingCommand
    {
        private DefendRewardBoxOpenWindow.Data data;

        public void SetContent(DefendRewardBoxOpenWindow.Data data)
        {
            this.data = data;
        }

        public override int GetPriority()
        {
            return 30;
        }

        public override bool CheckIfItCanExecute()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowAtStackHead(typeof(DefendBaseWindow).Name);
        }

        public override void Execute()
        {
            CaltariaWinManager.Show<DefendRewardBoxOpenWindow>(data);
        }
    }
}
