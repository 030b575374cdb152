/*
 * Shows one player offered for adding as a friend, filled from a FriendShipInfo4ClientInfo, and
 * sends a friendship application for that player's id when Add is pressed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.common;


namespace Telderix.UI
{
    public class FriendsAddCell : UICell
    {
        internal int id;
        Image icon;
        Text vipLv;
        Text nick;
        Text fv;
        Text level;

        protected override void Awake()
        {
            base.Awake();
            icon = MonoExt.GetChildComponent<Image>(transform, "Icon");
            vipLv = MonoExt.GetChildComponent<Text>(transform, "VipLv");
            nick = MonoExt.GetChildComponent<Text>(transform, "Name");
            fv = MonoExt.GetChildComponent<Text>(transform, "FightValueInfo/Fv");
            level = MonoExt.GetChildComponent<Text>(transform, "Lv");
            MonoExt.AppendClick(MonoExt.GetChildComponent<ButtonSimple>(transform, "Add"), OnAdd);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a FriendShipInfo4ClientInfo; the direct cast throws on any other
            // type.
            FriendShipInfo4ClientInfo data = (FriendShipInfo4ClientInfo)args[0];
            // The id is the only value kept beyond this call; OnAdd sends it.
            id = data.friendId;
            icon.sprite = SpriteManager.GetSprite(data.icon, SpriteModule.MechaHead);
            vipLv.text = string.Format("v{0}", data.vipLevel);
            nick.text = data.nickName;
            fv.text = data.fightValue.ToString();
            level.text = data.friendLeaderLevel.ToString();
        }

        void OnAdd()
        {
            // The apply request takes a list, so the single id is wrapped in a one-item list.
            var friendIdList = new List<int>();
            friendIdList.Add(id);
            FriendManager.Instance.SocialStartApplyForFriendship(friendIdList);
        }
    }
} // namespace Telderix.UI
