namespace Telderix.UI.WinPushing
{
    /// <summary>
    /// A window the game wants to show on its own (level up, new title, offline notice...). The
    /// pushing manager keeps the commands by priority and, every frame, executes those that say
    /// they can execute now.
    /// </summary>
    public abstract class AbstractWinPushingCommand
    {
        /// <summary>
        /// Higher runs first within a frame.
        /// </summary>
        public abstract int GetPriority();

        public abstract bool CheckIfItCanExecute();

        public abstract void Execute();
    }
}
