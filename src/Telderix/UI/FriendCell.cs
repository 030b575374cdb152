/*
 * Shows one friend as a list row: the shown data, online state, friendship points and a gift
 * button. SetContent fills the row and asks FriendManager two things: whether the friend is online
 * and whether a gift has already gone to them. It applies the answers through the write-only
 * Online and GiveState properties. The buttons send a gift, open the detail dialog through
 * FriendWindow, or switch that window to the chat tab for this friend.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;
using UnityEngine;

namespace Telderix.UI
{
    public class FriendCell : UICell
    {
        private UnityEngine.UI.Image icon;
        private UnityEngine.UI.Text vipLv;
        private UnityEngine.UI.Text nick;
        private UnityEngine.UI.Text fv;
        private UnityEngine.UI.Text level;
        private UnityEngine.UI.Image stateBg;
        private UnityEngine.UI.Text state;
        private UnityEngine.UI.Text friendyDegree;
        /// <summary>
        /// Kept as a field, unlike the Look and Chat buttons, because GiveState changes its enabled
        /// state after Awake.
        /// </summary>
        private UnityEngine.UI.Button giveBtn;

        /// <summary>
        /// Friend id from the last SetContent, used by every button handler.
        /// </summary>
        internal int id;

        protected override void Awake()
        {
            base.Awake();
            icon = transform.GetChildComponent<UnityEngine.UI.Image>("Content/Icon");
            vipLv = transform.GetChildComponent<UnityEngine.UI.Text>("Content/VipLv");
            nick = transform.GetChildComponent<UnityEngine.UI.Text>("Content/Name");
            fv = transform.GetChildComponent<UnityEngine.UI.Text>("Content/Fv");
            level = transform.GetChildComponent<UnityEngine.UI.Text>("Content/Lv");
            stateBg = transform.GetChildComponent<UnityEngine.UI.Image>("Content/StateBg");
            state = transform.GetChildComponent<UnityEngine.UI.Text>("Content/State");
            friendyDegree = transform.GetChildComponent<UnityEngine.UI.Text>("Content/FriendyInfo/FriendyDegree");


            // init buttons event
            giveBtn = transform.GetChildComponent<UnityEngine.UI.Button>("Content/Give");
            giveBtn.AppendClick(OnGive);
            transform.GetChildComponent<UnityEngine.UI.Button>("Content/Look").AppendClick(OnLookUp);
            transform.GetChildComponent<UnityEngine.UI.Button>("Content/Chat").AppendClick(OnChat);

        }

        public override void SetContent(params object[] args)
        {
            FriendShipInfo4ClientInfo friendShipInfo = (FriendShipInfo4ClientInfo)args[0];
            id = friendShipInfo.friendId;
            icon.sprite = SpriteManager.GetSprite(friendShipInfo.icon, SpriteModule.MechaHead);
            vipLv.text = string.Format("v{0}", friendShipInfo.vipLevel);
            nick.text = friendShipInfo.nickName;
            level.text = friendShipInfo.friendLeaderLevel.ToString();
            fv.text = friendShipInfo.fightValue.ToString();
            var fm = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance;
            // Online state is fetched from FriendManager by id rather than read from the info
            // object.
            Online = fm.FriendIsOnLine(friendShipInfo.friendId);
            friendyDegree.text = friendShipInfo.friendshipPoint.ToString();
            // Negated so the button stays enabled only while no gift has been given to this
            // friend.
            GiveState = !fm.IsGivenGift(id);
        }


        public bool Online
        {
            set
            {
                // Offline rows get the grey material on the state background; online sets the
                // material to null, which restores the default.
                stateBg.material = value ? null : UIMappings.GreyMaterial;
                // Picks the localized online or offline label by key.
                state.text = value ? Localization.GetTextByKey("zai_xian") : Localization.GetTextByKey("li_xian");
            }
        }


        public bool GiveState
        {
            set
            {
                // Calls SetEnable only when the wanted state differs from the button's current
                // interactable flag.
                if (giveBtn.interactable != value)
                {
                    giveBtn.SetEnable(value);
                }
            }
        }

        /// <summary>
        /// event when give 
        /// </summary>
        void OnGive()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SocialSendFriendGift(id);
        }

        void OnLookUp()
        {
            FriendWindow window = CaltariaWinManager.GetWindow<FriendWindow>();
            // Mode 0 opens the detail dialog with the delete-friend action on its second button.
            window.ShowFriendDetail(id, 0);
        }


        void OnChat()
        {
            FriendWindow window = CaltariaWinManager.GetWindow<FriendWindow>();
            // Jumps straight to a chat with this friend; unlike the tab click, this path always
            // reopens the chat tab.
            window.ShowChatTap(id);
        }
    }
}
