/*
 * Shows a mech's health bar together with the player name, an element icon, a buff bar and a chat
 * emote bubble, all found under fixed child paths in Init. BindingRoleViewer stores the role and
 * sets the name. For any role whose zone id or player id differs from the local player info, it
 * also hands the buff bar to the role and refreshes it. Each frame, DoUpdateInternal sets
 * visibility from ghost and dead state, copies the HP fraction into the bar and drives the buff
 * bar. The update only ever hides the HP and buff bars, never re-shows them; ShowHPBar and
 * ShowBufBar do that.
 */
using Telderix.NewPk.Core;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 显示机甲的血条
    /// </summary>
    public class BLMechaHPView : BLHPView
    {
        public BLMechaHPView():base()
        {
        }

        //hp血量UI
        private Image hpImage;

        //图标图片
        private Image iconImage;

        //灰飞烟灭的UI
        private RectTransform hdTransform;

        //PKBuffBar
        private BLPKUIBuffBar pkUIBuffBar;

        //绑定的角色
        private Telderix.NewPk.View.RoleViewer bindingRoleViewer;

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
            //获取血条父节点
            this.hpBarTransform = MonoExt.GetChildComponent<Transform>(this.transform, "PowerLayout");
            //获取玩家名字
            this.playerNameText = MonoExt.GetChildComponent<Text>(this.transform, "PowerLayout/PlayerName");
            //获取hp血条
            this.hpImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/HP");
            //获取场地类型图标
            this.iconImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/TypeIcon");
            //获取PKBuffBar
            this.pkUIBuffBar = this.GetComponentInChildren<BLPKUIBuffBar>(true);

            this.chatEmotionSubView = MonoExt.GetChildComponent<ChatEmotionSubView>(this.transform, "ChatEmotionSubView");
			// The chat bubble starts hidden, so it appears only after ShowChatEmotionSubView.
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
            // Toggles the whole PowerLayout node, so the name text and element icon under it go
            // too.
            this.hpBarTransform.gameObject.SetActive(false);
        }


        public void ShowHPBar()
        {
            this.hpBarTransform.gameObject.SetActive(true);
        }


        public void HideBufBar()
        {
            this.pkUIBuffBar.gameObject.SetActive(false);
        }


        public void ShowBufBar()
        {
            this.pkUIBuffBar.gameObject.SetActive(true);
        }


        public void HideHpBarIfIamMyself()
        {
            // Compares only the player id, taken from UserInfoManager, whereas BindingRoleViewer
            // and the update compare zone id and player id from GecaoshoulieGameManager. Does
            // nothing while no role is bound.
            if (this.bindingRoleViewer != null && this.bindingRoleViewer.playerId == GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId())
            {
                this.HideHPBar();
            }
        }


        public override void InitContent(ElementType type)
        {
            this.zeroTime = -1;
            // ElementType.All has no icon. Any other type gets its sprite from
            // UIMappings.ElementTypeToIcon2.
            if (type == ElementType.All)
            {
                this.iconImage.enabled = false;
            }
            else
            {
                this.iconImage.enabled = true;
                this.iconImage.sprite = UIMappings.ElementTypeToIcon2(type);
            }

            // Writes the fill directly through SetFillAmount rather than the scale-based variant
            // that the delayed-bar views use.
            this.SetFillAmount(this.hpImage, 1f);
        }

        public override void BindingRoleViewer(Telderix.NewPk.View.RoleViewer roleViewer)
        {
            this.zeroTime = -1;
            this.bindingRoleViewer = roleViewer;
            this.playerNameText.text = roleViewer.nickName;

            // A role that differs from the local player in either zone id or player id counts as
            // another player and gets this buff bar. The local player's own bar is left
            // unassigned.
            if (roleViewer.zoneId != GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.zoneId || roleViewer.playerId != GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId)
            {
                roleViewer.hpBuffBar = this.pkUIBuffBar;
                this.pkUIBuffBar.OnRoleBufferChanged(roleViewer);
            }

        }

        public override void SetHp(float normalizedHp)
        {
            SetFillAmount(this.hpImage, normalizedHp);
        }

        public override bool IsEmpty()
        {
            // Never reports empty, whatever the HP.
            return false;
        }

        protected override void DoUpdateInternal(float deltaTime)
        {
            if (bindingRoleViewer != null)
            {
                // A ghost calls SetHiden(false) and a dead role calls SetHiden(true). A role that
                // is neither leaves the current state unchanged.
                if (this.bindingRoleViewer.IsGhost())
                {
                    SetHiden(false);
                }
                else if (this.bindingRoleViewer.IsRoleDead())
                {
                    SetHiden(true);
                }

                this.SetHp(this.bindingRoleViewer.GetNoramlizedHp());

                if (this.bindingRoleViewer.zoneId == GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.zoneId && this.bindingRoleViewer.playerId == GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId)
                {
                    // For the local player the buff bar is kept off, checking activeSelf first so
                    // SetActive is only called when something changes.
                    if (this.pkUIBuffBar.gameObject.activeSelf)
                    {
                        this.pkUIBuffBar.gameObject.SetActive(false);
                    }
                }
                else
                {
                    this.pkUIBuffBar.OnUpdate(deltaTime);
                }
                
                // During the ACTIONSTATUS_CHANGXIADAZHAO skill state, both the HP bar and the buff
                // bar are switched off. They stay off after that state ends unless a Show method
                // is called.
                if (this.bindingRoleViewer.role.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
                {
                    if (this.hpBarTransform.gameObject.activeSelf)
                    {
                        this.hpBarTransform.gameObject.SetActive(false);
                    }
                    if (this.pkUIBuffBar.gameObject.activeSelf)
                    {
                        this.pkUIBuffBar.gameObject.SetActive(false);
                    }
                }
            }
        }
    }
}
