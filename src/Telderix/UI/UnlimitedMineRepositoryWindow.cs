/*
 * Repository dialog with two toggles that switch between a dark-mine panel and a mysterious-mine
 * panel. Each toggle's value change either shows and refills its panel or hides it.
 * SetInnerContent replays both current toggle states, so the panels match the toggles whenever
 * content is set, and RefreshContent simply runs SetContent again.
 */
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.UI
{
    /// <summary>
    /// 仓库界面
    /// </summary>
    public class UnlimitedMineRepositoryWindow : Dialog
    {
        private Toggle darkMineRepositoryToggle;
        private Toggle mysteriousMineRepositoryToggle;
        
        private DarkMineRepositoryPanel darkMineRepositoryPanel;
        private MysteriousMineRepositoryPanel mysteriousMineRepositoryPanel;

        public UnlimitedMineRepositoryWindow() { }

        /// <summary>
        /// Child paths must match the dialog prefab. Each toggle drives the panel of the same kind.
        /// </summary>
        protected override void InitUI()
        {
            Button closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeButton.AppendClick(Close);
            
            darkMineRepositoryToggle = tran.GetChildComponent<Toggle>("Content/TopContent/RepositoryMenu/DarkMineRepositoryToggle");
            darkMineRepositoryToggle.onValueChanged.AddListener(OnDarkMineRepositoryToggled);
        
            mysteriousMineRepositoryToggle = tran.GetChildComponent<Toggle>("Content/TopContent/RepositoryMenu/MysteriousMineRepositoryToggle");
            mysteriousMineRepositoryToggle.onValueChanged.AddListener(OnMysteriousMineRepositoryToggled);
        
            darkMineRepositoryPanel = tran.GetChildComponent<DarkMineRepositoryPanel>("Content/CenterContent/DarkMineRepositoryPanel");
            mysteriousMineRepositoryPanel = tran.GetChildComponent<MysteriousMineRepositoryPanel>("Content/CenterContent/MysteriousMineRepositoryPanel");
        }

        protected override void OnOpened()
        {
        
        }

        protected override void OnClosed()
        {
        
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Runs both handlers so the selected panel is shown and refilled while the other is
            // hidden. For example, dark on and mysterious off shows and fills the dark panel and
            // hides the mysterious one.
            OnDarkMineRepositoryToggled(darkMineRepositoryToggle.isOn);
            OnMysteriousMineRepositoryToggled(mysteriousMineRepositoryToggle.isOn);
            return this;
        }

        public override void RefreshContent()
        {
            SetContent(null);
        }

        public override void ClearContent()
        {

        }

        #region Event Listener
        
        /// <summary>
        /// Passing true shows the panel and reloads it with null content, so switching back to this
        /// tab always refreshes it.
        /// </summary>
        private void OnDarkMineRepositoryToggled(bool isOn)
        {
            if (isOn)
            {
                darkMineRepositoryPanel.Show();
                darkMineRepositoryPanel.SetContent(null);
            }
            else
            {
                darkMineRepositoryPanel.Hide();
            }
        }

        /// <summary>
        /// Same rule for the mysterious panel: true shows and refills it, false hides it.
        /// </summary>
        private void OnMysteriousMineRepositoryToggled(bool isOn)
        {
            if (isOn)
            {
                mysteriousMineRepositoryPanel.Show();
                mysteriousMineRepositoryPanel.SetContent(null);
            }
            else
            {
                mysteriousMineRepositoryPanel.Hide();
            }
        }
        
        #endregion
    }
}
