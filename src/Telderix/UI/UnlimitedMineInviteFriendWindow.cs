/*
 * Lists social friends together with any invited helpers who are not social friends, sorted by
 * UnlimitedMineUtil, under the invited/limit count and the clamped output bonus. SetInnerContent
 * rebuilds this list from FriendManager and UnlimitedMineManager each time, and both my-info
 * events and RefreshContent trigger it through SetContent(null).
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.gecaoshoulie.mgameproto.social;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    public class UnlimitedMineInviteFriendWindow : Dialog {
        private UIListBase friendUIList;
        private CaltariaTextExt invitableCountTextExt;
        private CaltariaTextExt outputAcceleratedTextExt;
        
        public UnlimitedMineInviteFriendWindow() {}

        protected override void InitUI() {
            friendUIList = MonoExt.GetChildComponent<UIListBase>(tran, "Content/List");
            invitableCountTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/List/Titles/InvitableCountLabel");
            outputAcceleratedTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/List/Titles/OutputAcceleratedLabel");
            var closeButton = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            MonoExt.AppendClick(closeButton, OnClickedCloseButton);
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
            var inviteFriends = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetInviteFriends();
            var upperLimitFriendCount = UnlimitedMineUtil.GetUpperLimitFriendCount();
            var invitableCount = Localization.GetTextFormatEx("ke_yao_qing_hao_you_format", inviteFriends.Count, upperLimitFriendCount);
            var outputAcceleratedPercentValue = UnlimitedMineUtil.GetOutputAcceleratedPercentValue(inviteFriends);
            var upperIncreaseUpperLimitPercentValue = UnlimitedMineUtil.GetUpperIncreaseUpperLimitPercentValue();
            // Same clamp as the mutual-assistance window: values below 0 show 0, and values above
            // the configured limit show the limit.
            outputAcceleratedPercentValue = Mathf.Clamp(outputAcceleratedPercentValue, 0f, upperIncreaseUpperLimitPercentValue);
            var outputAcceleratedContent = Localization.GetTextFormatEx("chanliang_zongjiacheng_format", outputAcceleratedPercentValue.ToString("0.##"));
            invitableCountTextExt.SetText(invitableCount);
            outputAcceleratedTextExt.SetText(outputAcceleratedContent);
            // Copies the friends into a new list, because FixNoFriendsButDoMutualAssitantBefore
            // appends to the list it receives.
            var allFriends = new List<FriendShipInfo4ClientInfo>();
            allFriends.AddRange(FriendManager.Instance.Friends);
            allFriends = FixNoFriendsButDoMutualAssitantBefore(inviteFriends, allFriends);
            // The list is sorted only after the non-friend helpers are added, so they are placed
            // by the same sort rules as friends.
            allFriends = UnlimitedMineUtil.SortForInviateAndFriendship(allFriends);
            friendUIList.AddByObjectPool(allFriends);
            
            return this;
        }

        /// <summary>
        /// Appends each invited player whose playerId matches no friendId, converted to a
        /// friendship record, then returns the same list it was given. Example: friends {1,2} and
        /// invited {2,3} give {1,2,3}. The search is nested, one pass over friends for each invited
        /// player.
        /// </summary>
        private List<FriendShipInfo4ClientInfo> FixNoFriendsButDoMutualAssitantBefore(List<MinePlayerInfo> inviteFriends, List<FriendShipInfo4ClientInfo> socialFriends) {
            var mutualAssitantPlayers = new List<FriendShipInfo4ClientInfo>();
            for (int i = 0; i < inviteFriends.Count; i++) {
                var mutualAssitantPlayerInfo = inviteFriends[i];
                var foundInSocialFriends = false;
                for (int j = 0; j < socialFriends.Count; j++) {
                    var socialFriend = socialFriends[j];
                    if (mutualAssitantPlayerInfo.playerId == socialFriend.friendId) {
                        foundInSocialFriends = true;
                        break;
                    }
                }

                if (!foundInSocialFriends) {
                    var mutualAssitantPlayer = UnlimitedMineUtil.MinePlayerInfoToFriendShipInfo4ClientInfo(mutualAssitantPlayerInfo);
                    mutualAssitantPlayers.Add(mutualAssitantPlayer);
                }
            }
            
            // Appending after the search keeps the search going over social friends only, so
            // helpers are compared against friends and not against each other.
            socialFriends.AddRange(mutualAssitantPlayers);

            return socialFriends;
        }

        public override void RefreshContent() {
            SetContent(null);
        }

        public override void ClearContent() {
            
        }

        private void OnClickedCloseButton() {
            Close();
        }
    }
}
