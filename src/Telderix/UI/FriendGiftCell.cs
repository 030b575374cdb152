/*
 * Shows one friend in the gift list with avatar, VIP level, name, fight value and level. Its two
 * buttons send the manager a receive request or a give request for that friend's id. The give
 * button is enabled only while the manager reports that no gift has yet been given to this friend.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;


namespace Telderix.UI
{
    public class FriendGiftCell : UICell
    {
        internal int id;
        Image icon;
        Text vipLv;
        Text nick;
        Text fv;
        Text level;
        Button giveBtn;

        protected override void Awake()
        {
            base.Awake();
            icon = MonoExt.GetChildComponent<Image>(transform, "Icon");
            vipLv = MonoExt.GetChildComponent<Text>(transform, "VipLv");
            nick = MonoExt.GetChildComponent<Text>(transform, "Name");
            fv = MonoExt.GetChildComponent<Text>(transform, "Fv");
            level = MonoExt.GetChildComponent<Text>(transform, "Lv");
            // The Get button is kept only as a local, so SetContent never changes its state.
            Button get = MonoExt.GetChildComponent<Button>(transform, "Get");
            giveBtn = MonoExt.GetChildComponent<Button>(transform, "Give");
            MonoExt.AppendClick(giveBtn, OnGiveReturn);
            MonoExt.AppendClick(get, OnRecive);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a boxed int friend id; the unboxing cast throws for any other type.
            id = (int)args[0];
            FriendManager friendMgr = FriendManager.Instance;

            FriendShipInfo4ClientInfo info = friendMgr.GetFriendOrCachedStranger(id);
            icon.sprite = SpriteManager.GetSprite(info.icon, SpriteModule.MechaHead);
            vipLv.text = string.Format("v{0}", info.vipLevel);
            nick.text = info.nickName;
            fv.text = info.fightValue.ToString();
            GiveState = !friendMgr.IsGivenGift(id);  //判断是否已经赠送过
            level.text = info.friendLeaderLevel.ToString();
        }

        /// <summary>
        /// Write-only; SetEnable is called only when the button's interactable state differs from
        /// the wanted value.
        /// </summary>
        public bool GiveState
        {
            set
            {
                if (giveBtn.interactable != value)
                {
                    giveBtn.SetEnable(value);
                }
            }
        }

        void OnRecive()
        {
            //领取赠品请求
            FriendManager.Instance.SocialReceiveFriendGift(id);
        }

        void OnGiveReturn()
        {
            //赠送礼品请求
            FriendManager.Instance.SocialSendFriendGift(id);
        }



    }



} // namespace Telderix.UI
