/*
 * Opens and closes the small-emotion selector from one button. It turns a chosen emotion id into a
 * text token and passes it on through onEmotionSelected.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ChatSmallEmotionPanel : UIPanel
    {
        public Action<string> onEmotionSelected;

        public Button emotionButton;

        public ChatSmallEmotionSelectorPanel selectorPanel;

        public override void InitUI()
        {
            emotionButton.AppendClick(OnEmotionButtonClicked);
            selectorPanel.onEmotionSelected = OnEmotionSelected;
        }

        public override void SetContent(object data)
        {
            selectorPanel.Hide();
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnEmotionButtonClicked()
        {
            if (selectorPanel.IsShow)
            {
                selectorPanel.Hide();
            }
            else
            {
                selectorPanel.Show();
                // The selector is shown first and then filled, so the icon list is rebuilt every
                // time it opens.
                selectorPanel.SetContent(null);
            }
        }

        private void OnEmotionSelected(int emotionId)
        {
            if (onEmotionSelected != null)
            {
                // The d2 format pads to at least two digits: id 7 becomes "%07", 12 stays "%12",
                // and 123 becomes "%123".
                onEmotionSelected(string.Format("%{0:d2}", emotionId));
            }
        }
    }
}
