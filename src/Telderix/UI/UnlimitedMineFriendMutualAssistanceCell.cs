/*
 * Shows one slot in the friend-assistance list. A filled slot shows the assigned friend's avatar,
 * level, friendship points and group, plus the output boost those points give; an empty slot shows
 * an invite button instead. A Data whose playerInfo is null selects the empty look, and SetContent
 * switches the two root nodes so only one of them shows. Cancel asks for confirmation before
 * telling UnlimitedMineManager to remove the friend, and invite opens
 * UnlimitedMineInviteFriendWindow.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.mine;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    //无尽矿坑 好友互助 cell
    public class UnlimitedMineFriendMutualAssistanceCell : UICell
    {
        /// <summary>
        /// Cached transform, used as the root for every child lookup in Init.
        /// </summary>
        Transform tran;
        Transform emptyRootTransform;
        Transform noEmptyRootTransform;

        Image iconImage;
        CaltariaTextExt levelTextExt;
        CaltariaTextExt friendLevelTextExt;
        CaltariaTextExt groupNameTextExt;
        CaltariaTextExt playerNameTextExt;
        CaltariaTextExt productAcceleratedTextExt;

        UnlimitedMineFriendMutualAssistanceCell.Data cellData;

        protected override void Init()
        {
            tran = transform;
            emptyRootTransform = tran.GetChildComponent<Transform>("EmptyRoot");
            noEmptyRootTransform = tran.GetChildComponent<Transform>("NoEmptyRoot");

            iconImage = tran.GetChildComponent<Image>("NoEmptyRoot/Avatar/Icon");
            levelTextExt = tran.GetChildComponent<CaltariaTextExt>("NoEmptyRoot/Avatar/Value");
            friendLevelTextExt = tran.GetChildComponent<CaltariaTextExt>("NoEmptyRoot/FriendLevelText");
            groupNameTextExt = tran.GetChildComponent<CaltariaTextExt>("NoEmptyRoot/NameInfoRoot/GroupNameText");
            playerNameTextExt = tran.GetChildComponent<CaltariaTextExt>("NoEmptyRoot/NameInfoRoot/PlayerNameText");
            productAcceleratedTextExt = tran.GetChildComponent<CaltariaTextExt>("NoEmptyRoot/ProductAcceleratedText");
            var cancelButton = tran.GetChildComponent<Button>("NoEmptyRoot/CancelButton");
            cancelButton.AppendClick(OnClickedCancelButton);

            var inviteFriendButton = tran.GetChildComponent<Button>("EmptyRoot/InivteFriendButton");
            inviteFriendButton.AppendClick(OnClickedInivteFriendButton);

            // Both roots start hidden, so nothing shows until SetContent picks one of them.
            emptyRootTransform.gameObject.SetActiveEfficiently(false);
            noEmptyRootTransform.gameObject.SetActiveEfficiently(false);
        }

        public override void SetContent(params object[] args)
        {
            cellData = (Data)args[0];

            if (cellData.playerInfo != null)
            {
                emptyRootTransform.gameObject.SetActiveEfficiently(false);
                noEmptyRootTransform.gameObject.SetActiveEfficiently(true);

                // The boost comes from the friend's friendshipPoint and is then clamped between 0
                // and the upper limit from UnlimitedMineUtil. Example: a raw 12.5 with a limit of
                // 10 shows 10, and a negative value shows 0.
                var outputAcceleratedPercentValue = UnlimitedMineUtil.GetOutputAcceleratedPercentValue(cellData.playerInfo.friendshipPoint);
                var upperIncreaseUpperLimitPercentValue = UnlimitedMineUtil.GetUpperIncreaseUpperLimitPercentValue();
                outputAcceleratedPercentValue = Mathf.Clamp(outputAcceleratedPercentValue, 0f, upperIncreaseUpperLimitPercentValue);

                string tempFriendLevelString = "qinmidu_format".GetTextFormatEx(cellData.playerInfo.friendshipPoint);
                // The 0.## format rounds to at most two decimals and drops trailing zeros, so
                // 3.456 becomes 3.46 and 5.0 becomes 5.
                string tempProductAcceleratedString = "chan_liang_jia_cheng_format".GetTextFormatEx(outputAcceleratedPercentValue.ToString("0.##"));

                levelTextExt.SetText(cellData.playerInfo.playerLevel.ToString());
                playerNameTextExt.SetText(cellData.playerInfo.playerName);
                groupNameTextExt.SetText(cellData.playerInfo.groupName);
                // The avatar comes from the friend's main mecha id through HeroGrowUtil, whereas
                // the invite cell loads its avatar by icon name.
                iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(cellData.playerInfo.mainMechaId);

                friendLevelTextExt.SetText(tempFriendLevelString);
                productAcceleratedTextExt.SetText(tempProductAcceleratedString);
            }
            else
            {
                // A null playerInfo marks an unfilled slot. The cancel button sits under the
                // hidden root then, so only the invite button can be reached.
                emptyRootTransform.gameObject.SetActiveEfficiently(true);
                noEmptyRootTransform.gameObject.SetActiveEfficiently(false);
            }
        }

        /// <summary>
        /// Cancelling needs confirmation; the request uses this cell's player id read when cancel
        /// is clicked, so a later rebind of this cell does not change it.
        /// </summary>
        void OnClickedCancelButton()
        {
            var playerId = cellData.playerInfo.playerId;
            ConfirmDialog.Data dialogData = new ConfirmDialog.Data();
            dialogData.text = "cancel_friencd_accelerate_warnning".GetTextByKey();
            ConfirmDialog confirmDialog = CaltariaWinManager.Show<ConfirmDialog>(dialogData);
            // The dialog closes before the request is sent, and nothing is sent unless the confirm
            // action runs.
            confirmDialog.confirmAction = (btn) =>
            {
                confirmDialog.Close();
                UnlimitedMineManager.Instance.MineCancelFriend(playerId);
            };
        }

        void OnClickedInivteFriendButton()
        {
            CaltariaWinManager.Show<UnlimitedMineInviteFriendWindow>();
        }

        /// <summary>
        /// Wraps the player so that an empty slot can still be passed as a Data whose playerInfo is
        /// null.
        /// </summary>
        public class Data
        {
            public MinePlayerInfo playerInfo;
        }
    }
}
