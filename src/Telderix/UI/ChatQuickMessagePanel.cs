/*
 * Acts as a toggle for the team quick-message selector. Its button opens or closes the selector,
 * and the arrow graphic is flipped vertically to show which state it is in. Picking a message
 * sends it to the team chat channel and closes the selector. InitUI must run before the selector
 * is filled, because the selector copies messageCellClicked into each cell it creates.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ChatQuickMessagePanel : UIPanel
    {
        public Button shouSelectorButton;
        public RectTransform arrowRectTransform;

        public ChatQuickMessageSelectorPanel chatQuickMessageSelector;

        /// <summary>
        /// Hooks the selector's callbacks to this panel; a later reassignment would not reach cells
        /// that were already filled.
        /// </summary>
        public override void InitUI()
        {
            shouSelectorButton.AppendClick(OnShowSelectorButtonClicked);
            chatQuickMessageSelector.bgClicked = OnSelctorBgClicked;
            chatQuickMessageSelector.messageCellClicked = OnMessageCellClicked;
        }

        /// <summary>
        /// Any SetContent call, with any data, just closes the selector and resets the arrow.
        /// </summary>
        public override void SetContent(object data)
        {
            HideSelector();
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnShowSelectorButtonClicked()
        {
            if (chatQuickMessageSelector.IsShow)
            {
                HideSelector();
            }
            else
            {
                ShowSelector();
            }
        }

        private void OnSelctorBgClicked()
        {
            HideSelector();
        }

        private void OnMessageCellClicked(string content)
        {
            // The message goes through ChatManager's checked send on the Team channel, and the
            // selector closes right after the call returns.
            ChatManager.Instance.SendTextMessageWithCheck(ChatMessageType.Team, content);
            HideSelector();
        }

        private void ShowSelector()
        {
            // The list is rebuilt on every open, so changes to the quick messages appear the next
            // time it is shown.
            chatQuickMessageSelector.Show();
            chatQuickMessageSelector.SetContent(null);
            Vector3 arrowScale = arrowRectTransform.localScale;
            // A y scale of -1 flips the arrow for the open state, and HideSelector sets it back to
            // 1; x and z keep their current values.
            arrowRectTransform.localScale = new Vector3(arrowScale.x, -1, arrowScale.z);
        }

        private void HideSelector()
        {
            chatQuickMessageSelector.Hide();
            Vector3 arrowScale = arrowRectTransform.localScale;
            arrowRectTransform.localScale = new Vector3(arrowScale.x, 1, arrowScale.z);
        }
    }
}
