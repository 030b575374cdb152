/*
 * Shows the friends invited to help with the player's mine, along with the clamped output bonus,
 * the invited/limit count and the player's own mine point. SetInnerContent reads the friend count
 * from FriendManager and mine state from UnlimitedMineManager, then picks one of three layouts: a
 * no-friends warning whose button jumps to the invite flow, an empty-invite warning, or the list
 * padded to the invite limit. Both my-info events and RefreshContent call SetContent(null), and
 * SetInnerContent ignores its argument.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI {
    public class UnlimitedMineFriendMutualAssistanceWindow : Dialog {
        private UIListBase friendsUIList;
        private Image noAddedFriendWarningImage;
        private Image emptyOfInviteWarningImage;
        private CaltariaTextExt outputAccelerated;
        private CaltariaTextExt invitableCountTextExt;
        private CaltariaTextExt myPointTextExt;

        public UnlimitedMineFriendMutualAssistanceWindow() {}

        protected override void InitUI() {
            emptyOfInviteWarningImage = MonoExt.GetChildComponent<Image>(tran, "Content/EmptyWarning");
            friendsUIList = MonoExt.GetChildComponent<UIListBase>(tran, "Content/List");
            noAddedFriendWarningImage = MonoExt.GetChildComponent<Image>(tran, "Content/NoFriendWarning");
            
            var inviteButton = MonoExt.GetChildComponent<Button>(tran, "Content/NoFriendWarning/InivteFriendButton");
            MonoExt.AppendClick(inviteButton, OnClickedInivteFriendButton);
            
            var closeButton = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            MonoExt.AppendClick(closeButton, OnClickedCloseButton);
            
            outputAccelerated = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/Titles/OutputAcceleratedLabel");
            invitableCountTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/Titles/InvitableCountLabel");
            myPointTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/Titles/MyPointLabel");
            
            // Both warnings start hidden; SetInnerContent turns on at most one of them on each
            // redraw.
            noAddedFriendWarningImage.gameObject.SetActiveEfficiently(false);
            emptyOfInviteWarningImage.gameObject.SetActiveEfficiently(false);
        }

        protected override void OnOpened() {
            
        }

        protected override void OnClosed() {
            
        }

        protected override void RegisterEvent() {
            CaltariaUnityEventManager.AddListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
        }

        protected override void UnregisterEvent() {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
        }

        private void OnDataNotifyMineMyInfoChanged(DataNotifyMineMyInfoChanged obj) {
            SetContent(null);
        }

        protected override UIWindow SetInnerContent(object data) {
            var inviteFriendsCount = FriendManager.Instance.Friends.Count;
            var iHaveMine = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IHaveMine();
            var inviteFriends = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetInviteFriends();
            var upperLimitFriendCount = UnlimitedMineUtil.GetUpperLimitFriendCount();
            var myMinePoint = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetFormattedMyMinePoint();
            var invitableCount = Localization.GetTextFormatEx("ke_yao_qing_hao_you_format", inviteFriends.Count, upperLimitFriendCount);
            var outputAcceleratedPercentValue = UnlimitedMineUtil.GetOutputAcceleratedPercentValue(inviteFriends);
            var upperIncreaseUpperLimitPercentValue = UnlimitedMineUtil.GetUpperIncreaseUpperLimitPercentValue();
            // Example: a bonus of 35 with a limit of 30 shows 30, and a negative bonus shows 0.
            // The "0.##" format prints 12.5 as "12.5" and 10 as "10".
            outputAcceleratedPercentValue = Mathf.Clamp(outputAcceleratedPercentValue, 0f, upperIncreaseUpperLimitPercentValue);
            var outputAcceleratedContent = Localization.GetTextFormatEx("chanliang_zongjiacheng_format", outputAcceleratedPercentValue.ToString("0.##"));
            myPointTextExt.SetText(myMinePoint);
            invitableCountTextExt.SetText(invitableCount);
            outputAccelerated.SetText(outputAcceleratedContent);
            // First layout: the player has no social friends and no invited helpers. Invited
            // helpers who are not social friends skip this branch.
            if (inviteFriendsCount <= 0 && inviteFriends.Count == 0) {
                noAddedFriendWarningImage.gameObject.SetActiveEfficiently(true);
                emptyOfInviteWarningImage.gameObject.SetActiveEfficiently(false);
                friendsUIList.Clear();
                friendsUIList.gameObject.SetActiveEfficiently(false);
            }
            else if (!iHaveMine && inviteFriends.Count == 0) {
                noAddedFriendWarningImage.gameObject.SetActiveEfficiently(false);
                emptyOfInviteWarningImage.gameObject.SetActiveEfficiently(true);
                friendsUIList.Clear();
                friendsUIList.gameObject.SetActiveEfficiently(false);
            }
            else {
                noAddedFriendWarningImage.gameObject.SetActiveEfficiently(false);
                emptyOfInviteWarningImage.gameObject.SetActiveEfficiently(false);
                friendsUIList.gameObject.SetActiveEfficiently(true);
                
                var uiDatas = new List<UnlimitedMineFriendMutualAssistanceCell.Data>();
                // Builds exactly upperLimitFriendCount cells. Example: a limit of 5 with 2 invited
                // gives 2 filled cells and 3 cells with no playerInfo set. Invited players past
                // the limit get no cell.
                for (var i = 0; i < upperLimitFriendCount; ++i) {
                    var cellData = new UnlimitedMineFriendMutualAssistanceCell.Data();
                    if (i < inviteFriends.Count) {
                        cellData.playerInfo = inviteFriends[i];
                    }
                    uiDatas.Add(cellData);
                }
                friendsUIList.AddByObjectPool(uiDatas);
            }

            return this;
        }

        public override void RefreshContent() {
            SetContent(null);
        }

        /// <summary>
        /// Nothing to reset here, because each SetInnerContent branch sets both warnings and the
        /// list itself.
        /// </summary>
        public override void ClearContent() {
            
        }

        private void OnClickedCloseButton() {
            Close();
        }

        private void OnClickedInivteFriendButton() {
            var jumpCode = FixedJumpPointUtil.GetUnlimitedMineInviteFriendJumpCode();
            GecaoshoulieGameManager.JumpTo(jumpCode);
        }
    }
}
