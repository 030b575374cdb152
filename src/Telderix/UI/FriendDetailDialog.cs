/*
 * A dialog that shows one player's details, taken from FriendManager.GetFriendOrCachedStranger.
 * Beside Look and Block it has a second button whose label and action the caller supplies. The
 * caller passes a Data object with a friend id, a mode and a callback. SetInnerContent fills the
 * fields, picks the title and button text by mode and binds the callback to that button. The Look
 * and Block handlers later act on the friend id saved there.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;
using UnityEngine;
using UnityEngine.Events;

namespace Telderix.UI
{
    public class FriendDetailDialog : Dialog
    {
        /// <summary>
        /// Two title texts, found under Header/Titles; both are set according to mode.
        /// </summary>
        private UnityEngine.UI.Text title, titleTip;

        // content
        private UnityEngine.UI.Image icon;
        private UnityEngine.UI.Text vipLv;
        private UnityEngine.UI.Text nick, level, id;
        private UnityEngine.UI.Text guildName;


        // bottom 
        UnityEngine.UI.Button btn2;
        /// <summary>
        /// Label of btn2; its text, like the button's action, depends on mode.
        /// </summary>
        UnityEngine.UI.Text btn2Txt;

        /// <summary>
        /// Saved by SetInnerContent and read by LookPlayerInfo and AddToBlockList, so those buttons
        /// act on the player last shown.
        /// </summary>
        int selFriendId;

        /// <summary>
        /// Payload for SetContent. With mode 0 the dialog views a friend and offers to delete them;
        /// with any other mode it deletes a chat record. The callback runs when btn2 is clicked.
        /// </summary>
        public class Data
        {
            public int friendId;
            public int mode;
            public UnityEngine.Events.UnityAction callback;
        }

        protected override void InitUI()
        {
            Transform root = tran.FindChild("Root");

            // int content
            title = root.GetChildComponent<UnityEngine.UI.Text>("Header/Titles/TextCN");
            titleTip = root.GetChildComponent<UnityEngine.UI.Text>("Header/Titles/TextEN");
            icon = root.GetChildComponent<UnityEngine.UI.Image>("Content/Icon");
            level = root.GetChildComponent<UnityEngine.UI.Text>("Content/Lv");
            guildName = root.GetChildComponent<UnityEngine.UI.Text>("Content/Guild");
            nick = root.GetChildComponent<UnityEngine.UI.Text>("Content/Name");
            vipLv = root.GetChildComponent<UnityEngine.UI.Text>("Content/Vip");
            id = root.GetChildComponent<UnityEngine.UI.Text>("Content/ID");

            // init event
            root.GetChildComponent<UnityEngine.UI.Button>("Header/CloseBtn").AppendClick(Close);

            root.GetChildComponent<UnityEngine.UI.Button>("Content/Look").AppendClick(LookPlayerInfo);
            root.GetChildComponent<UnityEngine.UI.Button>("Content/Block").AppendClick(AddToBlockList);
            btn2 = root.GetChildComponent<UnityEngine.UI.Button>("Content/Remove");
            // No listener is added to btn2 here; SetInnerContent binds it on every call.
            btn2Txt = btn2.GetChildComponent<UnityEngine.UI.Text>("Text");
        }

        protected override void OnOpened()
        {
        }


        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // data must be a Data instance, or this cast throws.
            Data windowData = (Data)data;
            selFriendId = windowData.friendId;
            int mode = windowData.mode;
            FriendShipInfo4ClientInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.GetFriendOrCachedStranger(selFriendId);

            // int content
            id.text = info.friendId.ToString();
            icon.sprite = SpriteManager.GetSprite(info.icon, SpriteModule.MechaHead);
            guildName.text = info.playerLegionName;
            nick.text = info.nickName;
            vipLv.text = string.Format("v{0}", info.vipLevel);
            level.text = info.friendLeaderLevel.ToString();

            // Removes earlier listeners first. Without this, reopening the dialog would stack
            // callbacks, and one click could, for example, run both a delete-friend and a
            // delete-record action.
            btn2.onClick.RemoveAllListeners();
            // Mode 0 uses the view-info title and the delete-friend label; every other mode uses
            // the delete-record title and label.
            if (mode == 0)
            {
                title.text = Localization.GetTextByKey("cha_kan_xin_xi");
                titleTip.text = "Check Infomation";
                btn2Txt.text = Localization.GetTextByKey("shan_chu_hao_you");
            }
            else
            {
                btn2Txt.text = Localization.GetTextByKey("shan_chu_ji_lu");
                title.text = Localization.GetTextByKey("ming_ren_tang_shan_chu_ji_lu");
                titleTip.text = "Delete Record";
            }
            title.SetNativeSize();
            titleTip.SetNativeSize();

            // The callback comes from the caller and is responsible for closing the dialog, as the
            // ones in FriendWindow.ShowFriendDetail do.
            btn2.AppendClick(windowData.callback);

            return this;
        }



        public override void RefreshContent()
        {

        }
        public override void ClearContent()
        {

        }


        /// <summary>
        /// look player info
        /// </summary>
        void LookPlayerInfo()
        {
            // Only sends the rank-info request; FriendWindow opens the player detail window when
            // LeaderboardEvent.OnRankPlayerInfoChanged fires.
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGatherPlayerRankInfoInSameZone(selFriendId);
        }


        /// <summary>
        /// add friend to block
        /// </summary>
        void AddToBlockList()
        {
            // Looks the player up again by the saved id so the block entry gets the current id and
            // nickname.
            FriendShipInfo4ClientInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.GetFriendOrCachedStranger(selFriendId);
            GecaoMonoBehaviourSingleton4UnityScene<BlockManager>.instance.AddToBlock(info.friendId, info.nickName);
        }
    }
}
