/*
 * Shows one emotion icon in the small-emotion picker. SetContent takes a
 * TchatChatsmallemotion4Proto row, keeps its id and loads its icon sprite from the
 * ChatSmallEmotion module. A click on the cell's own Button then reports that id through
 * onEmotionClicked.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ChatSmallEmotionCell : UICell
    {
        public Action<int> onEmotionClicked;

        private Image emotionImage;

        private int emotionId;

        /// <summary>
        /// The Image and Button are read from the cell's own GameObject, not from its children.
        /// </summary>
        protected override void Init()
        {
            emotionImage = GetComponent<Image>();
            Button button = GetComponent<Button>();
            button.AppendClick(OnEmotionButtonClicked);
        }

        public override void SetContent(params object[] args)
        {
            TchatChatsmallemotion4Proto tchatChatsmallemotionProto = (TchatChatsmallemotion4Proto)args[0];
            emotionId = tchatChatsmallemotionProto.emotionId;
            emotionImage.sprite = SpriteManager.GetSprite(tchatChatsmallemotionProto.emotionIcon, SpriteModule.ChatSmallEmotion);
        }

        private void OnEmotionButtonClicked()
        {
            if (onEmotionClicked != null)
            {
                onEmotionClicked(emotionId);
            }
        }
    }
}
