using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Lets the captain invite teammates, one source per tab: friends, army group members, players
    /// nearby (base) and helper robots. Each tab asks the server for its list when shown; the
    /// list shows one TeammateInvitationCell per player, and the kind of object handed to the cell
    /// tells it which source to send with the invite.
    /// </summary>
    public class TeammateInvitationDialog : Dialog
    {
        public class FriendPlayer
        {
            public TeamInfo4ClientV2 info;
        }

        public class ArmyGroupPlayer
        {
            public TeamInfo4ClientV2 info;
        }

        public class BasePlayer
        {
            public TeamInfo4ClientV2 info;
        }

        private enum Tab
        {
            Friend,
            ArmyGroup,
            Base,
            Robot
        }

        private UIListVertical list;
        private Tab currentTab = Tab.Friend;

        public TeammateInvitationDialog(){}

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Root/Header/CloseBtn").AppendClick(Close);

            list = tran.GetChildComponent<UIListVertical>("Root/Content/List");
            tran.GetChildComponent<ButtonSimple>("Root/Tabs/Friend").AppendClick(() => ShowTab(Tab.Friend));
            tran.GetChildComponent<ButtonSimple>("Root/Tabs/ArmyGroup").AppendClick(() => ShowTab(Tab.ArmyGroup));
            tran.GetChildComponent<ButtonSimple>("Root/Tabs/Base").AppendClick(() => ShowTab(Tab.Base));
            tran.GetChildComponent<ButtonSimple>("Root/Tabs/Robot").AppendClick(() => ShowTab(Tab.Robot));
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            CaltariaUnityEventManager.AddListener<TeamRaidGetAvailableFellowsProtoBufResponse>("FellowsInvitationListReceived", OnFellowsReceived);
            CaltariaUnityEventManager.AddListener<TeamRaidGetPlayerNearByProtoBufResponse>("NearByPlaysReceived", OnNearByPlayersReceived);
            CaltariaUnityEventManager.AddListener("RobotTeammateListReceived", OnRobotsReceived);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener<TeamRaidGetAvailableFellowsProtoBufResponse>("FellowsInvitationListReceived", OnFellowsReceived);
            CaltariaUnityEventManager.RemoveListener<TeamRaidGetPlayerNearByProtoBufResponse>("NearByPlaysReceived", OnNearByPlayersReceived);
            CaltariaUnityEventManager.RemoveListener("RobotTeammateListReceived", OnRobotsReceived);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        /// <summary>
        /// Opens on the friends tab.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            ShowTab(Tab.Friend);
            return this;
        }

        public override void RefreshContent()
        {
            ShowTab(currentTab);
        }

        public override void ClearContent()
        {
            list.Clear();
        }

        /// <summary>
        /// The list empties at once and fills when the server's answer for this tab arrives.
        /// </summary>
        private void ShowTab(Tab tab)
        {
            currentTab = tab;
            list.Clear();
            TeamRaidManager manager = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance;
            switch (tab)
            {
                case Tab.Friend:
                    manager.TeamRaidGetAvailableFellows((int)GetAvailableFellowsType.Friend);
                    break;
                case Tab.ArmyGroup:
                    manager.TeamRaidGetAvailableFellows((int)GetAvailableFellowsType.ArmyGroup);
                    break;
                case Tab.Base:
                    manager.TeamRaidGetPlayersNearBy();
                    break;
                case Tab.Robot:
                    manager.TeamRaidGetRobotList();
                    break;
            }
        }

        /// <summary>
        /// An answer for the other fellows tab (the player switched meanwhile) is ignored.
        /// </summary>
        private void OnFellowsReceived(TeamRaidGetAvailableFellowsProtoBufResponse resp)
        {
            int queryType = resp.orgReqObj != null ? resp.orgReqObj.queryType : 0;
            if (currentTab == Tab.Friend && queryType == (int)GetAvailableFellowsType.Friend)
            {
                list.Clear();
                for (int i = 0; i < resp.relative.Count; i++)
                {
                    list.Add(new FriendPlayer { info = resp.relative[i] });
                }
            }
            else if (currentTab == Tab.ArmyGroup && queryType == (int)GetAvailableFellowsType.ArmyGroup)
            {
                list.Clear();
                for (int i = 0; i < resp.relative.Count; i++)
                {
                    list.Add(new ArmyGroupPlayer { info = resp.relative[i] });
                }
            }
        }

        private void OnNearByPlayersReceived(TeamRaidGetPlayerNearByProtoBufResponse resp)
        {
            if (currentTab != Tab.Base)
            {
                return;
            }
            list.Clear();
            for (int i = 0; i < resp.playerNearBy.Count; i++)
            {
                list.Add(new BasePlayer { info = resp.playerNearBy[i] });
            }
        }

        /// <summary>
        /// Robots are handed over as they are; the manager drops an invited robot from its list
        /// and sends this event again.
        /// </summary>
        private void OnRobotsReceived()
        {
            if (currentTab != Tab.Robot)
            {
                return;
            }
            list.Clear();
            List<TeamInfo4ClientV2> robots = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.robotTeammates;
            if (robots == null)
            {
                return;
            }
            for (int i = 0; i < robots.Count; i++)
            {
                list.Add(robots[i]);
            }
        }
    }
}
