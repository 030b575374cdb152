/*
 * Lists the team's quick messages as cells cloned from a template. Background clicks and message
 * clicks are forwarded to the owning panel through two delegates.
 */
using Telderix.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ChatQuickMessageSelectorPanel : UIPanel
    {
        public Button bgButton;
        public ChatQuickMessageCell cellTemplate;

        [HideInInspector]
        public Action bgClicked;
        public Action<string> messageCellClicked;

        public override void InitUI()
        {
            bgButton.AppendClick(OnBgClicked);
        }

        public override void SetContent(object data)
        {
            // ClearAndFill rebuilds the cells from TeamRaidManager's QuickMessages and calls
            // OnAddCell for each new cell.
            cellTemplate.ClearAndFill(TeamRaidManager.Instance.QuickMessages, OnAddCell);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnAddCell(UICell cell)
        {
            ChatQuickMessageCell chatQuickMessageCell = (ChatQuickMessageCell)cell;
            // Copies the current delegate into the cell. If messageCellClicked changes later,
            // cells already created keep the old one until the next SetContent.
            chatQuickMessageCell.messageClicked = messageCellClicked;
        }

        protected virtual void OnBgClicked()
        {
            if (bgClicked != null)
            {
                bgClicked();
            }
        }
    }
}
