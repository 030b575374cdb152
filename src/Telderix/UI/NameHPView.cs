/*
 * Shows a player name and HP bar with a chat emote bubble. Init runs the base setup, then looks up
 * the PowerLayout root, the name text, the HP image and the element icon, and starts with the
 * bubble hidden. SetHp writes the HP fraction straight into the image's fillAmount. IsEmpty always
 * returns false, and DoUpdateInternal and HideHpBarIfIamMyself have empty bodies, so the bar shows
 * or hides only through explicit calls.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class NameHPView : HPView
    {
        //hp图片
        private Image hpImage;
        //属性图标图片
        private Image iconImage;

        //灰飞烟灭的UI
        private RectTransform hdTransform;
        //灰飞烟灭的图片
        private Image hdImage;

        //聊天呼叫
		private ChatEmotionSubView chatEmotionSubView;

        //玩家名字
        private Text playerNameText;

        private Transform hpBarTransform;

        /// <summary>
        /// Only ever set to -1 in this class.
        /// </summary>
        private float zeroTime = -1;

        protected override void Init()
        {
            base.Init();
            //获取血条父节点
            this.hpBarTransform = MonoExt.GetChildComponent<Transform>(this.transform, "PowerLayout");
            //获取玩家名字
            this.playerNameText = MonoExt.GetChildComponent<Text>(this.transform, "PowerLayout/PlayerName");
            //获取hp血条
            this.hpImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/HP");
            //获取场地类型图标
            this.iconImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/TypeIcon");


            this.chatEmotionSubView = MonoExt.GetChildComponent<ChatEmotionSubView>(this.transform, "ChatEmotionSubView");
			// The bubble starts hidden until ShowChatEmotionSubView is called.
			this.chatEmotionSubView.Hide();
        }

        /// <summary>
		/// 显示聊天
		/// </summary>
		public void ShowChatEmotionSubView()
        {
			this.chatEmotionSubView.Show();
        }

        /// <summary>
        /// 隐藏聊天
        /// </summary>
        public void HideChatEmotionSubView()
        {
            this.chatEmotionSubView.Hide();
        }

        /// <summary>
		/// 设置聊天数据
		/// </summary>
		public void SetDataForChatEmotionSubView(ChatEmotionSubView.Data data)
        {
            this.chatEmotionSubView.SetContent(data);
        }



        public void HideHPBar()
        {
            // Disables the PowerLayout node, which hides the name text, HP image and icon found
            // under it.
            this.hpBarTransform.gameObject.SetActive(false);
        }

        public void ShowHPBar()
        {
            this.hpBarTransform.gameObject.SetActive(true);
        }

        
        public void HideHpBarIfIamMyself()
        {

        }

        public override void SetHp(float normalizedHp)
        {
            // The value is passed straight through with no clamping in this method.
            this.hpImage.fillAmount = normalizedHp;
        }

        public override bool IsEmpty()
        {
            return false;
        }

        protected override void DoUpdateInternal(float deltaTime)
        {

        }
    }
}
