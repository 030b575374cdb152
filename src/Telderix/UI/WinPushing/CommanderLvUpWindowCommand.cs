/*
 * Waits in the pushing manager at priority 50, after the dialog (100) and before the title (40),
 * reward box, toast and jump commands, then shows the level-up window with the data given at
 * construction.
 */
using net.telderix.common;

namespace Telderix.UI.WinPushing
{
    /// <summary>
    /// Shows the commander level-up window once the main window is back on top.
    /// </summary>
    public class CommanderLvUpWindowCommand : AbstractWinPushingCommand
    {
        private readonly CommanderLvUpWindow.Data data;

        public CommanderLvUpWindowCommand(CommanderLvUpWindow.Data data)
        {
            this.data = data;
        }

        public override int GetPriority()
        {
            return 50;
        }

        public override bool CheckIfItCanExecute()
        {
            // The window is looked up by its class name, so this only holds while MainWindow
            // itself heads the stack.
            return GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowAtStackHead(typeof(MainWindow).Name);
        }

        public override void Execute()
        {
            CaltariaWinManager.Show<CommanderLvUpWindow>(data);
        }
    }
}
