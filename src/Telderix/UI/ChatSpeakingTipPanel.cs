/*
 * Shows the voice-recording tip for the current SpeakingState: a speaking animation, a cancel
 * prompt, or a too-short warning that hides itself after one second. SetContent redraws only when
 * the state actually changes. Disabling the panel resets the state to Idle and hides it, so any
 * non-Idle state applied after re-enabling is redrawn. GetSpeakingState returns the last applied
 * state.
 */
using Telderix.Common;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ChatSpeakingTipPanel : UIPanel
    {
        private SpeakingState speakingstate;

        private Image cancelIconImage;
        private Image exclamationIconImage;
        private Image speakingIconImage;
        private Text tipText;
        private Image tipBgImage;
        private ChatSpeakingAnimation speakingAnimation;

        public SpeakingState GetSpeakingState()
        {
            return speakingstate;
        }

        public override void InitUI()
        {
            cancelIconImage = tran.GetChildComponent<Image>("IconUI/CancelIcon");
            exclamationIconImage = tran.GetChildComponent<Image>("IconUI/ExclamationIcon");
            speakingIconImage = tran.GetChildComponent<Image>("IconUI/SpeakingIcon");
            tipText = tran.GetChildComponent<Text>("Tip");
            tipBgImage = tran.GetChildComponent<Image>("TipBg");
            // The animation component sits on the same object as the speaking icon.
            speakingAnimation = tran.GetChildComponent<ChatSpeakingAnimation>("IconUI/SpeakingIcon");
        }

        private void OnDisable()
        {
            // Resetting to Idle makes the next non-Idle SetContent count as a change.
            speakingstate = SpeakingState.Idle;
            Hide();
        }

        public override void SetContent(object data)
        {
            if (data != null)
            {
                // The data must be a boxed int holding a SpeakingState value; it is unboxed to int
                // and then converted.
                SpeakingState newState = (SpeakingState)(int)data;
                // Repeating the current state is ignored, so a repeated TooShort does not start a
                // second delayed hide.
                if (speakingstate != newState)
                {
                    speakingstate = newState;
                    // Only Speaking, WannaCancel and TooShort change the display; any other state,
                    // such as Idle, is only stored.
                    switch (speakingstate)
                    {
                        case SpeakingState.Speaking:
                            tipBgImage.gameObject.SetActive(false);
                            exclamationIconImage.gameObject.SetActive(false);
                            speakingIconImage.gameObject.SetActive(true);
                            cancelIconImage.gameObject.SetActive(false);
                            speakingAnimation.Play();
                            tipText.text = Localization.GetTextByKey("ChatSpeakingTipPanel.cs.tipText");
                            break;
                        // Hiding the speaking icon also hides its animation, and the animation
                        // restarts from its first frame when the state returns to Speaking.
                        case SpeakingState.WannaCancel:
                            tipBgImage.gameObject.SetActive(true);
                            exclamationIconImage.gameObject.SetActive(false);
                            speakingIconImage.gameObject.SetActive(false);
                            cancelIconImage.gameObject.SetActive(true);
                            tipText.text = Localization.GetTextByKey("ChatSpeakingTipPanel.cs.tipText1");
                            break;
                        case SpeakingState.TooShort:
                            tipBgImage.gameObject.SetActive(false);
                            exclamationIconImage.gameObject.SetActive(true);
                            speakingIconImage.gameObject.SetActive(false);
                            cancelIconImage.gameObject.SetActive(false);
                            tipText.text = Localization.GetTextByKey("ChatSpeakingTipPanel.cs.tipText2");
                            // The coroutine runs on ChatManager rather than on this panel, so it
                            // keeps going even if this panel is disabled before the second is up.
                            ChatManager.Instance.StartCoroutine(DelayHideWhenShowErrorTip());
                            break;
                    }
                }
            }
        }

        private IEnumerator DelayHideWhenShowErrorTip()
        {
            yield return new WaitForSeconds(1f);
            // this != null uses Unity's destroyed-object check. The panel hides only if the state
            // is still TooShort, so a newer state set within that second keeps it visible.
            if (this != null && speakingstate == SpeakingState.TooShort)
            {
                Hide();
            }
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }
    }
}
