/*
 * Fills the emotion picker from the CSV-backed emotion list and hides itself when the left mouse
 * button is held outside every rect in panelsNotClose. Clicks on cells are relayed as emotion ids
 * through onEmotionSelected.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using UnityEngine;

namespace Telderix.UI
{
    public class ChatSmallEmotionSelectorPanel : UIPanel
    {
        public Action<int> onEmotionSelected;

        /// <summary>
        /// Rects where a press does not close the selector. A press inside the selector itself also
        /// closes it unless its own rect is listed here.
        /// </summary>
        public RectTransform[] panelsNotClose;
        public ChatSmallEmotionCell templateEmotionCell;

        public override void InitUI()
        {
        }

        public override void SetContent(object data)
        {
            templateEmotionCell.ClearAndFill(TchatChatsmallemotion4ProtoArrayCsvHelper.GetList(), OnAddCell);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnAddCell(UICell cell)
        {
            ChatSmallEmotionCell chatCampSmallEmotionCell = (ChatSmallEmotionCell)cell;
            chatCampSmallEmotionCell.onEmotionClicked = OnSmallEmotionClicked;
        }

        private void OnSmallEmotionClicked(int emotionId)
        {
            if (onEmotionSelected != null)
            {
                onEmotionSelected(emotionId);
            }
        }

        /// <summary>
        /// Runs every frame while the component is enabled.
        /// </summary>
        private void Update()
        {
            CloseIfClickedOutside(panelsNotClose);
        }

        private void CloseIfClickedOutside(RectTransform[] panels)
        {
            // GetMouseButton is true on every frame the button is held, not only the first. Any
            // press that starts or drags outside the listed rects therefore hides the panel.
            if (Input.GetMouseButton(0))
            {
                // A null or empty array means any press hides the panel.
                if (panels != null)
                {
                    for (int i = 0; i < panels.Length; i++)
                    {
                        RectTransform target = panels[i];
                        RectTransform targetTransform = target.GetComponent<RectTransform>();
                        Canvas canvas = target.GetComponentInParent<Canvas>();
                        // The canvas's worldCamera is used to test the screen point against that
                        // rect. A press inside any one rect returns early and keeps the panel
                        // open.
                        Camera camera = canvas.worldCamera;
                        if (RectTransformUtility.RectangleContainsScreenPoint(targetTransform, Input.mousePosition, camera))
                        {
                            return;
                        }
                    }
                }

                Hide();
            }
        }
    }
}
