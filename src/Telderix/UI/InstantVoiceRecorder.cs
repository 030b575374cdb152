/*
 * Drives a shared tip panel for hold-to-talk voice recording. Subclasses open the panel with
 * ShowSpeakingState or ShowTimeTooShortState. While the pointer drags, OnDrag switches the panel
 * between Speaking and WannaCancel depending on how far above this component the pointer is. Awake
 * hides the panel, so chatSpeakingTipPanel must be assigned before the component awakes.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Telderix.UI {
    public abstract class InstantVoiceRecorder : MonoBehaviour, IDragHandler {
        public ChatSpeakingTipPanel chatSpeakingTipPanel;
        private RectTransform cachedRectTransform;
        private Canvas cachedCanvas;
        public float distance = 100;

        private void Awake() {
            chatSpeakingTipPanel.Hide();
        }

        public void OnDrag(PointerEventData eventData) {
            //计算手指在UI上的位置来决策取消与开口的状态改变
            //记录一次点到的位置可以做到就算不是按着UI，也能算出来相对位置
            if (cachedRectTransform == null) {
                cachedRectTransform = GetComponent<RectTransform>();
            }
            if (cachedCanvas == null) {
                cachedCanvas = GetComponentInParent<Canvas>();
            }
            Vector2 posInUIRectTransform;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(cachedRectTransform, eventData.position, cachedCanvas.worldCamera, out posInUIRectTransform);
            // overDistance is true while the pointer stays at or below the top edge plus distance.
            // For example, with yMax 50 and distance 100, y 140 keeps Speaking and y 160 switches
            // to WannaCancel.
            bool overDistance = posInUIRectTransform.y <= distance + cachedRectTransform.rect.yMax;
            SpeakingState currentState = chatSpeakingTipPanel.GetSpeakingState();
            // Only the Speaking and WannaCancel states toggle here; any other state, such as
            // TooShort, is left alone during a drag.
            if (currentState == SpeakingState.Speaking && !overDistance) {
                chatSpeakingTipPanel.SetContent(SpeakingState.WannaCancel);
            }
            else if (currentState == SpeakingState.WannaCancel && overDistance) {
                chatSpeakingTipPanel.SetContent(SpeakingState.Speaking);
            }
        }

        protected void ShowSpeakingState() {
            chatSpeakingTipPanel.Show();
            chatSpeakingTipPanel.SetContent(SpeakingState.Speaking);
        }

        protected void ShowTimeTooShortState() {
            chatSpeakingTipPanel.Show();
            chatSpeakingTipPanel.SetContent(SpeakingState.TooShort);
        }
    }
}
