/*
 * Shows one friend who can be invited to boost mine output: avatar, level, friendship points,
 * group, name and the clamped boost percentage. Its invite button turns into a cancel button once
 * the friend is invited. The invite state is read from UnlimitedMineManager both on bind and again
 * on click, so a click acts on the current state even when the cell has not been rebound. Inviting
 * goes straight to the manager, while cancelling asks for confirmation first.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class UnlimitedMineInviteFriendCell : UICell
    {
        Transform tran;

        Image iconImage;
        CaltariaTextExt levelTextExt;
        CaltariaTextExt friendLevelTextExt;
        CaltariaTextExt inviteTextTextExt;
        Image inviteButtonImage;
        CaltariaTextExt groupNameTextExt;
        CaltariaTextExt playerNameTextExt;
        CaltariaTextExt productAcceleratedTextExt;

        /// <summary>
        /// Friend from SetContent; the click handler reads friendId from it.
        /// </summary>
        FriendShipInfo4ClientInfo cellData;

        protected override void Init()
        {
            tran = transform;
            iconImage = tran.GetChildComponent<Image>("Avatar/Icon");
            levelTextExt = tran.GetChildComponent<CaltariaTextExt>("Avatar/Value");
            friendLevelTextExt = tran.GetChildComponent<CaltariaTextExt>("FriendLevelText");
            var inviteButton = tran.GetChildComponent<Button>("InviteButton");
            inviteButton.AppendClick(OnClickedInviteButton);
            inviteTextTextExt = tran.GetChildComponent<CaltariaTextExt>("InviteButton/Text");
            inviteButtonImage = tran.GetChildComponent<Image>("InviteButton");
            groupNameTextExt = tran.GetChildComponent<CaltariaTextExt>("NameInfoRoot/GroupNameText");
            playerNameTextExt = tran.GetChildComponent<CaltariaTextExt>("NameInfoRoot/PlayerNameText");
            productAcceleratedTextExt = tran.GetChildComponent<CaltariaTextExt>("ProductAcceleratedText");
        }

        public override void SetContent(params object[] args)
        {
            cellData = (FriendShipInfo4ClientInfo)args[0];

            var isInvite = UnlimitedMineManager.Instance.IsInviteFriend(cellData.friendId);

            string tempFriendLevelString = "qinmidu_format".GetTextFormatEx(cellData.friendshipPoint);

            var outputAcceleratedPercentValue = UnlimitedMineUtil.GetOutputAcceleratedPercentValue(cellData.friendshipPoint);
            var upperIncreaseUpperLimitPercentValue = UnlimitedMineUtil.GetUpperIncreaseUpperLimitPercentValue();
            // Clamped the same way as in the assistance cell: a raw value below 0 shows 0, and one
            // above the limit shows the limit.
            outputAcceleratedPercentValue = Mathf.Clamp(outputAcceleratedPercentValue, 0f, upperIncreaseUpperLimitPercentValue);

            string tempProductAcceleratedString = "chan_liang_jia_cheng_format".GetTextFormatEx(outputAcceleratedPercentValue.ToString("0.##"));

            friendLevelTextExt.SetText(tempFriendLevelString);
            levelTextExt.SetText(cellData.friendLeaderLevel.ToString());
            iconImage.sprite = SpriteManager.GetSprite(cellData.icon, SpriteModule.MechaHead);
            groupNameTextExt.SetText(cellData.playerLegionName);
            playerNameTextExt.SetText(cellData.nickName);
            productAcceleratedTextExt.SetText(tempProductAcceleratedString);

            // The label and the sprite follow the invite state read at bind time. The orange
            // sprite with the qu_xiao key marks a friend who is already invited.
            if (isInvite)
            {
                inviteTextTextExt.SetLocaleKey("qu_xiao");
                inviteButtonImage.sprite = SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
            }
            else
            {
                inviteTextTextExt.SetLocaleKey("TeammateInvitationCell.cs.inviteButtonText");
                inviteButtonImage.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
            }
        }

        void OnClickedInviteButton()
        {
            // The state is read again instead of trusting the label, so if it changed since
            // binding, the click follows the manager and not the old look.
            var isInvite = UnlimitedMineManager.Instance.IsInviteFriend(cellData.friendId);
            if (isInvite)
            {
                // Copied into a local so that the confirm callback cancels this friend even if the
                // cell is rebound to another friend before the dialog is confirmed.
                var friendId = cellData.friendId;
                ConfirmDialog.Data dialogData = new ConfirmDialog.Data();
                dialogData.text = "cancel_friencd_accelerate_warnning".GetTextByKey();
                ConfirmDialog confirmDialog = CaltariaWinManager.Show<ConfirmDialog>(dialogData);
                confirmDialog.confirmAction = (btn) =>
                {
                    confirmDialog.Close();
                    UnlimitedMineManager.Instance.MineCancelFriend(friendId);
                };
            }
            else
            {
                // The button look is not changed here; it shows the new state at the next
                // SetContent.
                UnlimitedMineManager.Instance.MineInviteFriend(cellData.friendId);
            }
        }
    }
}
