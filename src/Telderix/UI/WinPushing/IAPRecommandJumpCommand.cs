using net.telderix.common;

namespace Telderix.UI.WinPushing
{
    /// <summary>
    /// Jumps to a recommended place (jump paths joined by '#', taken in order). With justWait it
    /// waits until the main window is on top; otherwise it jumps at the first chance.
    /// </summary>
    public class IAPRecommandJumpCommand : AbstractWinPushingCommand
    {
        public bool justWait;

        private string jumpPaths = string.Empty;

        public void SetContent(string jumpPaths)
        {
            this.jumpPaths = jumpPaths;
        }

        public override int GetPriority()
        {
            return 10;
        }

        public override bool CheckIfItCanExecute()
        {
            if (!justWait)
            {
                return true;
            }
            return GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowAtStackHead(typeof(MainWindow).Name);
        }

        public override void Execute()
        {
            string[] paths = jumpPaths.Split('#');
            for (int i = 0; i < paths.Length; i++)
            {
                if (!string.IsNullOrEmpty(paths[i]))
                {
                    GecaoshoulieGameManager.JumpTo(paths[i]);
                }
            }
        }
    }
}
