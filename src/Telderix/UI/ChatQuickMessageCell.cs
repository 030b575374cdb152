/*
 * One clickable quick-message row. SetContent stores the string and displays it, and a click on
 * the "Bg" button passes that same string to messageClicked, doing nothing when no handler is set.
 */
using Telderix.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ChatQuickMessageCell : UICell
    {
        /// <summary>
        /// Assigned by ChatQuickMessageSelectorPanel when the cell is created from its template.
        /// </summary>
        public Action<string> messageClicked;

        private Text contentText;

        private string content;

        protected override void Init()
        {
            contentText = transform.GetChildComponent<Text>("Content");
            Button bgButton = transform.GetChildComponent<Button>("Bg");
            bgButton.AppendClick(OnMessageClicked);
        }

        public override void SetContent(params object[] args)
        {
            content = (string)args[0];
            contentText.text = content;
        }

        private void OnMessageClicked()
        {
            if (messageClicked != null)
            {
                messageClicked(content);
            }
        }
    }
}
