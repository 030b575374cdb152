/*
 * Shows one friend application as a list row, with the applicant's icon, VIP level, name, fight
 * value and level. The Agree and Refuse buttons act on this applicant alone. They send the id kept
 * by SetContent to the same FriendManager batch calls that the dialog's all-buttons use, wrapped
 * in a one-item list.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;
using System.Collections.Generic;

namespace Telderix.UI
{
    public class FriendApplyRecordCell : UICell
    {
        private UnityEngine.UI.Image icon;
        private UnityEngine.UI.Text vipLv;
        private UnityEngine.UI.Text nick;
        private UnityEngine.UI.Text fv;
        private UnityEngine.UI.Text lv;

        /// <summary>
        /// Set in SetContent; read by this cell's buttons and by FriendAddRecordDialog when it
        /// collects ids for the bulk actions.
        /// </summary>
        internal int id;

        protected override void Awake()
        {
            base.Awake();
            icon = transform.GetChildComponent<UnityEngine.UI.Image>("Icon");
            vipLv = transform.GetChildComponent<UnityEngine.UI.Text>("VipLv");
            nick = transform.GetChildComponent<UnityEngine.UI.Text>("Name");
            fv = transform.GetChildComponent<UnityEngine.UI.Text>("Fv");
            lv = transform.GetChildComponent<UnityEngine.UI.Text>("Lv");

            transform.GetChildComponent<UnityEngine.UI.Button>("Agree").AppendClick(OnAgree);
            transform.GetChildComponent<UnityEngine.UI.Button>("Refuse").AppendClick(OnRefuse);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a FriendShipInfo4ClientInfo, or this cast throws.
            FriendShipInfo4ClientInfo friendShipInfo = (FriendShipInfo4ClientInfo)args[0];
            id = friendShipInfo.friendId;
            icon.sprite = SpriteManager.GetSprite(friendShipInfo.icon, SpriteModule.MechaHead);
            vipLv.text = string.Format("v{0}", friendShipInfo.vipLevel);
            nick.text = friendShipInfo.nickName;
            fv.text = friendShipInfo.fightValue.ToString();
            lv.text = friendShipInfo.friendLeaderLevel.ToString();
        }


        void OnAgree()
        {
            // Wraps the single id in a one-element list so that the batch accept call can serve
            // one applicant.
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SocialBatchAcceptForFriendship(new List<int>() { id });
        }

        void OnRefuse()
        {
            // Same one-element wrapping, sent to the refuse call.
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SocialgiveUpFriendship(new List<int>() { id });
        }
    }
}
