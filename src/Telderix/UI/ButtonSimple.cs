using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// The project's plain button. SetEnableEx switches it on and off together with its look:
    /// a switched-off button is greyed and takes no clicks, but stays visible.
    /// </summary>
    public class ButtonSimple : Button
    {
        public void SetEnableEx(bool enable)
        {
            enabled = enable;
            if (enable)
            {
                this.EnableButton();
            }
            else
            {
                this.DisableButton();
            }
        }
    }
}
