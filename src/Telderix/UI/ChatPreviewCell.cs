/*
 * Renders one chat message in a compact preview row, switching between a text layout and a voice
 * layout by the message's event type. It also reports how many lines the text would wrap to. Awake
 * caches child components by path and SetContent fills them. PrecalculateLineCount reads the
 * layout SetContent chose, so it must be called after SetContent for the same message.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ChatPreviewCell : UICell
    {
        private Transform tran;
        private Image typeImage;
        private Text typeText;

        private GameObject textContentNode;
        private CaltariaRichText textContentText;
        private LayoutElement textContentLayoutElement;

        private GameObject voiceContentNode;
        private Text voiceNamePrefixText;
        private Text voiceLengthText;

        /// <summary>
        /// Child paths such as "Type/TypeText" and "VoiceContent/VoiceLayout/Time" must exist in
        /// the prefab hierarchy; these lookups run once and later calls use the cached references.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            tran = transform;
            typeImage = tran.GetChildComponent<Image>("Type");
            typeText = tran.GetChildComponent<Text>("Type/TypeText");

            textContentNode = tran.Find("TextContent").gameObject;
            textContentText = tran.GetChildComponent<CaltariaRichText>("TextContent/Text");
            textContentLayoutElement = tran.GetChildComponent<LayoutElement>("TextContent");

            voiceContentNode = tran.Find("VoiceContent").gameObject;
            voiceNamePrefixText = tran.GetChildComponent<Text>("VoiceContent/NamePrefix");
            voiceLengthText = tran.GetChildComponent<Text>("VoiceContent/VoiceLayout/Time");
        }

        public override void SetContent(params object[] args)
        {
            // A null message hides the whole cell. A non-null one does not turn the cell back on,
            // so the caller must activate it.
            if (args[0] == null)
            {
                gameObject.SetActive(false);
                return;
            }

            ChatMessage message = (ChatMessage)args[0];
            typeText.text = UIMappings.GetChatTypeHead(message.type);
            typeImage.sprite = UIMappings.GetChatBgTypeHead(message.type);

            if (message.eventType == ChatMessageEventType.Voice)
            {
                textContentNode.SetActive(false);
                voiceContentNode.SetActive(true);
                voiceNamePrefixText.text = string.Format("{0}:", ChatUtil.GetCrossServerPlayerShowName(message));
                // Adding 500 before dividing by 1000 rounds half up under integer division: 2499
                // shows 2 and 2500 shows 3.
                voiceLengthText.text = string.Format("{0}''", (message.voiceLength + 500) / 1000);
            }
            else
            {
                textContentNode.SetActive(true);
                voiceContentNode.SetActive(false);
                // System messages show their content alone; all others are prefixed with the
                // sender's display name and a colon.
                if (message.type == ChatMessageType.System)
                {
                    textContentText.text = message.content;
                }
                else
                {
                    textContentText.text = string.Format("{0}:{1}", ChatUtil.GetCrossServerPlayerShowName(message), message.content);
                }
            }
        }

        public int PrecalculateLineCount()
        {
            // Width comes from the layout element's preferred width. The height of 200 only bounds
            // the generation area, so the line count is driven by the width.
            Vector2 extents = new Vector2(textContentLayoutElement.preferredWidth, 200f);
            // activeSelf reflects the branch SetContent picked, whether or not the cell's own
            // GameObject is active yet.
            if (textContentNode.activeSelf)
            {
                // 预先生成偏好大小，可以得到当前文本占用的行数
                textContentText.cachedTextGenerator.Populate(textContentText.GetOutputText(), textContentText.GetGenerationSettings(extents));
                return textContentText.cachedTextGenerator.lineCount;
            }
            else if (voiceContentNode.activeSelf)
            {
                // A voice row, or a cell with neither content node active, counts as one line.
                return 1;
            }
            return 1;
        }
    }
}
