/*
 * Shows guide dialogue text and decides whether a skip button appears for the current step. Awake
 * caches the text, skip button and background layout element by child path, so SetContent must run
 * after Awake. SetContent stores both guide entities, writes the converted rich text, then sets
 * skip visibility from the running entity's per-step flags. Every frame, Update sizes the
 * background to the text's width.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix;
using Telderix.Common;
using Telderix.GameGuide;
using Telderix.UI;
using net.telderix.utils;

namespace Telderix.UI {
    [ExecuteInEditMode]
    public class GuideDialogView : MonoBehaviour {

        #region 定义

        private const float displayDuration = 0.05f;

        private Transform tran;
        private Text conversationText;
        private ButtonSimple skipButton;

        private GuideEntity crrGuide;
        private RuningGuideEntity playGuideEntity;

        private LayoutElement bgLayoutElement;

        #endregion

        #region Unity事件

        private void Awake() {
            tran = transform;

            conversationText = tran.GetChildComponent<Text>("DialogUILayout/Bg/Conversation");
            skipButton = tran.GetChildComponent<ButtonSimple>("DialogUILayout/Bg/Conversation/SkipBtn");

            skipButton.AppendClick(OnClickedSkipButton);

            bgLayoutElement = tran.GetChildComponent<LayoutElement>("DialogUILayout/Bg");
        }
        #endregion

        /// <summary>
        /// Opens a yes/no confirmation. Only the yes branch asks the parent GuideWindow to skip, so
        /// this view must sit under a GuideWindow.
        /// </summary>
        private void OnClickedSkipButton() {
            var panelDialog = CaltariaWinManager.GetWindow<PanelDialog>();
            panelDialog.Open();

            panelDialog.SetContent(new PanelDialog.Data {
                Mode = PanelDialog.Mode.YesOrNo,
                OnYes = () => {
                    GetComponentInParent<GuideWindow>().RequestSkipeGuide();
                },
                Text = Localization.GetTextByKey("nin_que_ding_tiao_guo_yin_dao_ma"),
                NoLocal = "qu_xiao",
                YesLocal = "que_ding"
            });
        }

        private void SetSkipButton() {
            if (playGuideEntity == null) {
                skipButton.gameObject.SetActive(false);
                return;
            }

            var skipTypes = playGuideEntity.skipTypes;
            // stepId indexes skipTypes. An empty list or an out-of-range step hides the button and
            // logs an error instead of throwing; for example, stepId 3 with 3 entries hides it.
            if (skipTypes.Count == 0 || crrGuide.stepId >= skipTypes.Count) {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("跳过和当前步骤不匹配，实际步骤：{0}，但实际长度：{1}",crrGuide.stepId, skipTypes.Count);
                skipButton.gameObject.SetActive(false);
                return;
            }

            // The button shows only when the step's entry converts to the integer 1.
            skipButton.gameObject.SetActive(skipTypes[crrGuide.stepId].ToInteger() == 1 );
        }

        #region 功能函数

        public void SetContent(string words, GuideEntity crrGuide, RuningGuideEntity playGuideEntity) {
            this.crrGuide = crrGuide;
            this.playGuideEntity = playGuideEntity;

            conversationText.text = string.Empty;

            string content = StringUtil.TryParse2UnityRichText(words, false);
            conversationText.text = content;

            SetSkipButton();
        }

        void Update() {
            // Example: text 600 wide with a preferred width of 300 sets it to 520. Later,
            // single-line text with a preferred width of 520 sets it to -1, which a LayoutElement
            // treats as unset.
            if (conversationText.rectTransform.rect.width > 520 && bgLayoutElement.preferredWidth < 520)
                bgLayoutElement.preferredWidth = 520;
            else if (conversationText.cachedTextGeneratorForLayout.lineCount == 1 && bgLayoutElement.preferredWidth > 1)
                bgLayoutElement.preferredWidth = -1;
        }

        #endregion

        #region 外部接口

        public void Show() {
            this.gameObject.SetActive(true);
        }

        public void Hide() {
            this.gameObject.SetActive(false);
        }

        #endregion

    }
}
