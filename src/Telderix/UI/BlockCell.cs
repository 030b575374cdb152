/*
 * Shows one blocked player as a list row, with icon, VIP level, name, fight value and level, plus
 * a button that unblocks that player. Awake finds the child widgets by path and wires the remove
 * button. SetContent fills the widgets from a FriendShipInfo4ClientInfo and keeps the friend id.
 * OnRemove sends that id to BlockManager and then rebuilds the friend window's block tab.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;
using UnityEngine;

namespace Telderix.UI
{
    public class BlockCell : UICell
    {
        private UnityEngine.UI.Image icon;
        private UnityEngine.UI.Text vipLv;
        private UnityEngine.UI.Text nick;
        private UnityEngine.UI.Text fv;
        private UnityEngine.UI.Text level;
        /// <summary>
        /// Set only in SetContent and read by OnRemove, so a remove click before SetContent sends
        /// the default id 0.
        /// </summary>
        internal int id;

        protected override void Awake()
        {
            base.Awake();
            icon = transform.GetChildComponent<UnityEngine.UI.Image>("Icon");
            vipLv = transform.GetChildComponent<UnityEngine.UI.Text>("VipLv");
            nick = transform.GetChildComponent<UnityEngine.UI.Text>("Name");
            fv = transform.GetChildComponent<UnityEngine.UI.Text>("Fv");
            level = transform.GetChildComponent<UnityEngine.UI.Text>("Lv");

            transform.GetChildComponent<ButtonSimple>("Remove").AppendClick(OnRemove);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a FriendShipInfo4ClientInfo; any other type makes this cast throw.
            FriendShipInfo4ClientInfo friendShipInfo = (FriendShipInfo4ClientInfo)args[0];
            id = friendShipInfo.friendId;
            icon.sprite = SpriteManager.GetSprite(friendShipInfo.icon, SpriteModule.MechaHead);
            // Prefixes the VIP level with "v", so a vipLevel of 3 shows as "v3".
            vipLv.text = string.Format("v{0}", friendShipInfo.vipLevel);
            nick.text = friendShipInfo.nickName;
            fv.text = friendShipInfo.fightValue.ToString();
            level.text = friendShipInfo.friendLeaderLevel.ToString();
        }


        void OnRemove()
        {
            // remove target from block list
            GecaoMonoBehaviourSingleton4UnityScene<BlockManager>.Instance.RemoveFromBlock(id);

            // After unblocking, the whole block tab is rebuilt through SetContent(0) rather than
            // only this cell being removed.
            FriendWindow window = CaltariaWinManager.GetWindow<FriendWindow>();
            BlockTab tab = window.GetTab<BlockTab>();
            tab.SetContent(0);
        }
    }
}
