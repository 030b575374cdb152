using net.telderix.common;

namespace Telderix.UI.WinPushing
{
    /// <summary>
    /// Floats the change of the player's fight value at the first chance.
    /// </summary>
    public class FightValueChangedToastCommand : AbstractWinPushingCommand
    {
        private readonly FightValueChangedToast.Data data;

        public FightValueChangedToastCommand(FightValueChangedToast.Data data)
        {
            this.data = data;
        }

        public override int GetPriority()
        {
            return 20;
        }

        public override bool CheckIfItCanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            CaltariaWinManager.Show<FightValueChangedToast>(data);
        }
    }
}
