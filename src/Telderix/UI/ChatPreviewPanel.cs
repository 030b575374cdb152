/*
 * Shows the newest chat messages in a fixed pool of preview cells, filling only as many as fit
 * within three wrapped lines. It keeps the channel speak buttons and the team quick-message panel
 * in step with channel availability. SetContent does the filling and then refreshes the button
 * materials and the quick-message panel. That panel is also refreshed when the component is
 * enabled and whenever the "TeamInfoChanged" event fires, which is subscribed only while enabled.
 */
using Telderix.Common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{

    public class ChatPreviewPanel : UIPanel
    {
        private List<ChatPreviewCell> cells;

        private ButtonDown worldSpeakingButton;
        private ButtonDown armyGroupSpeakingButton;
        private ButtonDown crossServerSpeakingButton;
        private ChatQuickMessagePanel chatQuickMessagePanel;

        public override void InitUI()
        {
            // Cells are taken in hierarchy order under the layout, and SetContent fills them from
            // the last one backward.
            cells = tran.GetChildComponents<ChatPreviewCell>("ChatPreview/UILayoutV2");

            worldSpeakingButton = tran.GetChildComponent<ButtonDown>("ChatPreview/SpeakingButtons/WorldSpeaking");
            worldSpeakingButton.onDown.AddListener(OnDownWorldSpeakingButton);
            worldSpeakingButton.onUp.AddListener(OnUpWorldSpeakingButton);

            armyGroupSpeakingButton = tran.GetChildComponent<ButtonDown>("ChatPreview/SpeakingButtons/ArmyGroupSpeaking");
            armyGroupSpeakingButton.onDown.AddListener(OnDownArmyGroupSpeakingButton);
            armyGroupSpeakingButton.onUp.AddListener(OnUpGroupSpeakingButton);

            crossServerSpeakingButton = tran.GetChildComponent<ButtonDown>("ChatPreview/SpeakingButtons/CrossServerSpeaking");
            crossServerSpeakingButton.onDown.AddListener(OnDownCrossServerSpeakingButton);
            crossServerSpeakingButton.onUp.AddListener(OnUpCrossServerSpeakingButton);

            chatQuickMessagePanel = tran.GetChildComponent<ChatQuickMessagePanel>("QuickMessage");
        }

        /// <summary>
        /// The listener added here is removed in OnDisable, so a disabled panel gets no team
        /// updates. The quick-message state is recomputed on enable to cover changes missed
        /// meanwhile.
        /// </summary>
        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("TeamInfoChanged", OnTeamInfoChanged);
            SetQuickMessagePanelState();
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("TeamInfoChanged", OnTeamInfoChanged);
        }

        private void OnDownWorldSpeakingButton()
        {

        }

        private void OnUpWorldSpeakingButton()
        {

        }

        private void OnDownArmyGroupSpeakingButton()
        {

        }

        private void OnUpGroupSpeakingButton()
        {

        }

        private void OnDownCrossServerSpeakingButton()
        {

        }

        private void OnUpCrossServerSpeakingButton()
        {

        }

        private void OnTeamInfoChanged()
        {
            SetQuickMessagePanelState();
        }

        public override void SetContent(object data)
        {
            if (data != null)
            {
                // Message i goes into cell Count-1-i, so the first message lands in the last cell.
                // Each filled cell's wrapped line count is added to a running total, and a cell is
                // shown only while that total stays at or below 3. Example with 4 cells and
                // messages of 1, 2 and 1 lines: cell 3 gets 1 line (total 1, shown), cell 2 gets 2
                // (total 3, shown), and cell 1 gets 1 (total 4), so the loop breaks.
                List<ChatMessage> chatMessages = (List<ChatMessage>)data;
                int sumCellLineCount = 0;
                int cellIndex = cells.Count - 1;
                for (int i = 0; cellIndex >= 0 && i < chatMessages.Count; cellIndex--, i++)
                {
                    cells[cellIndex].SetContent(chatMessages[i]);
                    // SetContent must come first because the line count depends on which content
                    // node it activated and which text it set.
                    sumCellLineCount += cells[cellIndex].PrecalculateLineCount();
                    if (sumCellLineCount <= 3)
                    {
                        cells[cellIndex].gameObject.SetActiveEfficiently(true);
                    }
                    else
                    {
                        // Breaking skips the decrement, so cellIndex still points at the cell that
                        // overflowed, and the loop below hides it along with every earlier cell.
                        break;
                    }
                }
                // Hides cells left over when the messages ran out or the line budget was exceeded.
                for (; cellIndex >= 0; cellIndex--)
                {
                    cells[cellIndex].gameObject.SetActiveEfficiently(false);
                }
            }
            else
            {
                // Null data hides all cells, but the buttons and quick-message panel below are
                // still refreshed.
                ClearContent();
            }

            SetChatChannelState();

            SetQuickMessagePanelState();
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {
            for (int i = 0; i < cells.Count; i++)
            {
                cells[i].gameObject.SetActiveEfficiently(false);
            }
        }

        /// <summary>
        /// Each speak button gets the grey material when its channel is not valid, and a null
        /// material, which is the image default, when it is. Only the material changes here.
        /// </summary>
        private void SetChatChannelState()
        {
            if (ChatManager.Instance.IsChatChannelValid(ChatMessageType.Guild, false))
            {
                armyGroupSpeakingButton.image.material = null;
            }
            else
            {
                armyGroupSpeakingButton.image.material = UIMappings.GreyMaterial;
            }
            if (ChatManager.Instance.IsChatChannelValid(ChatMessageType.World, false))
            {
                worldSpeakingButton.image.material = null;
            }
            else
            {
                worldSpeakingButton.image.material = UIMappings.GreyMaterial;
            }
            if (ChatManager.Instance.IsChatChannelValid(ChatMessageType.CrossServer, false))
            {
                crossServerSpeakingButton.image.material = null;
            }
            else
            {
                crossServerSpeakingButton.image.material = UIMappings.GreyMaterial;
            }
        }

        private void SetQuickMessagePanelState()
        {
            // Passing null closes the quick-message selector before its visibility is decided.
            chatQuickMessagePanel.SetContent(null);

            // The quick-message panel is offered only when this panel sits under a TeamWindow and
            // the team channel is valid; anywhere else it stays hidden.
            TeamWindow teamWindow = GetComponentInParent<TeamWindow>();
            if (teamWindow == null)
            {
                chatQuickMessagePanel.Hide();
                return;
            }
            bool isTeamChannelValid = ChatManager.Instance.IsChatChannelValid(ChatMessageType.Team, false);
            if (isTeamChannelValid)
            {
                chatQuickMessagePanel.Show();
            }
            else
            {
                chatQuickMessagePanel.Hide();
            }
        }
    }
}
