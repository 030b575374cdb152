/*
 * Places a guide dialog at an anchored position with its words as Unity rich text. Update, which
 * also runs in the editor, keeps the background width in step with the text.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.utils;

namespace Telderix.UI
{
	[ExecuteInEditMode]
	public class FightGuideDialogView : MonoBehaviour
	{
		const float displayDuration = 0.05f;

		Transform tran;
		RectTransform dialogRectTransform;
		Text conversationText;
		LayoutElement bgLayoutElement;

		void Awake()
		{
			tran = transform;
			dialogRectTransform = GetComponent<RectTransform>();
			conversationText = tran.GetChildComponent<Text>("DialogUILayout/Bg/Conversation");
			bgLayoutElement = tran.GetChildComponent<LayoutElement> ("DialogUILayout/Bg");
		}

		public void SetContent(string words, Vector2 position)
		{
			dialogRectTransform.anchoredPosition = position;
			string strWords = StringUtil.TryParse2UnityRichText (words, false);
			conversationText.text = strWords;
		}

		void Update()
		{
			// Text wider than 520 fixes the background at 520 so it wraps; a width of 600 sets
			// 520. Once the text fits on one line, the width goes back to -1 so layout uses its
			// natural size.
			if (conversationText.rectTransform.rect.width > 520
			    && bgLayoutElement.preferredWidth < 520) {
				bgLayoutElement.preferredWidth = 520;
			} else if (conversationText.cachedTextGeneratorForLayout.lineCount == 1
			    && bgLayoutElement.preferredWidth > 1) {
				bgLayoutElement.preferredWidth = -1;
			}
		}
	}
}
