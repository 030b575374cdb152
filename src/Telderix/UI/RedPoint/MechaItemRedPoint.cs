namespace Telderix.UI.RedPoint
{
    /// <summary>
    /// Badge on a mecha of the mecha browser: lit when the server reports something to do for
    /// that mecha, and only where the browser shows mechas to look at (not while a team or the
    /// commander's body is being picked). Id 0 means no mecha and keeps it dark.
    /// </summary>
    public class MechaItemRedPoint : UIRedPoint
    {
        private MechaShowWindow.DisplayMode displayMode;
        private int mechaId;

        public void SetMechaId(MechaShowWindow.DisplayMode displayMode, int mechaId)
        {
            this.displayMode = displayMode;
            this.mechaId = mechaId;
            SetContent(null);
        }

        protected override bool Verify()
        {
            return displayMode == MechaShowWindow.DisplayMode.MechaDetail
                && mechaId > 0
                && RedPointUtility.CheckIfMechaItemGetRedPoint(mechaId);
        }
    }
}
