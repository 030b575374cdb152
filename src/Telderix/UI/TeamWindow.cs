/*
 * Hosts the team raid screen: a raid list on the left and, on the right, either a list of
 * available teams or the player's own team panel for the selected raid. The selected raid id lives
 * in TeamRaidManager and is shared by every handler here. Raid selection and team info events each
 * decide again which right-hand panel is active, and raid info events refresh whichever of the two
 * matches the selected raid. Both right panels are created lazily under panelRoot the first time
 * they are needed, and after that they are only shown or hidden. Closing the window clears
 * content, calls TeamRaidGetAvailableTeam(0) and destroys the team panel's 3D model if that panel
 * exists.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.marriage;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 副本窗口
    /// </summary>
    public class TeamWindow : FullScreenWindow
    {
        #region components

        RaidPanel raidPanel;

        TeamListPanel teamListPanel;

        TeamingPanel teamingPanel;
        /// <summary>
        /// Parent transform for both lazily added right-hand panels.
        /// </summary>
        Transform panelRoot;

        #endregion

        protected override void InitUI()
        {
            this.tran.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(this.BackOrGoToMainScene);

            raidPanel = this.tran.GetChildComponent<RaidPanel>("Root/RaidPanel");
            // Raid selections made in the left panel come back through OnRaidChanged.
            raidPanel.raidChanged = this.OnRaidChanged;

            panelRoot = this.tran.Find("Root/RightPanel");

        }



        #region events
        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            CaltariaUnityEventManager.AddListener("RaidInfosReceived", this.OnRaidInfosReceived);
            CaltariaUnityEventManager.AddListener("TeamInfoChanged", this.OnTeamInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener("RaidInfosReceived", this.OnRaidInfosReceived);
            CaltariaUnityEventManager.RemoveListener("TeamInfoChanged", this.OnTeamInfoChanged);
        }
        #endregion

        #region MonoBehaviour methods
        protected override void OnOpened()
        {

            // Configs are refreshed first so that ContainSubRaid checks current data; a selected
            // id missing from them falls back to the first unlocked raid.
            TeamRaidManager.Instance.UpdateTeamRaidConfigs();
            if (!TeamRaidManager.Instance.ContainSubRaid(TeamRaidManager.Instance.selectedRaidId))
            {
                TeamRaidManager.Instance.selectedRaidId = TeamRaidManager.Instance.GetFirstUnlockedRaidId();
            }
        }

        protected override void OnClosed()
        {
            this.ClearContent();
            TeamRaidManager.Instance.TeamRaidGetAvailableTeam(0);
            if (teamingPanel != null)
            {
                // Only the teaming panel has a 3D model to destroy, and only if that panel was
                // ever created.
                teamingPanel.Destory3DModel();
            }
        }
        #endregion

        #region 窗口展示相关

        protected override UIWindow SetInnerContent(object data)
        {
            raidPanel.SetContent();
            // Requests raid info; the reply is handled by OnRaidInfosReceived, which redraws the
            // raid panel again.
            TeamRaidManager.Instance.TeamRaidGetRaidInfoList();
            TeamRaidManager.Instance.TryShowBecomeTeamLeaderTip();
            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            object tempRaidId;
            if (jumpDict.TryGetValue("raidId",out tempRaidId))
            {
                // The jump value must be a string. An id that converts to zero or less leaves the
                // current selection unchanged, but the content is still set again below.
                var raidIdString = (string)tempRaidId;
                var raidId = raidIdString.ToInteger();
                if (raidId > 0)
                    TeamRaidManager.Instance.selectedRaidId = raidId;
            }
            this.SetContent();

        }


        public override void RefreshContent()
        {
            this.SetContent();
           
        }



        public override void ClearContent()
        {
            
        }
        #endregion


        #region 私有方法
        public void SwitchToFirstUnlockedRaid()
        {
            int raidId = TeamRaidManager.Instance.GetFirstUnlockedRaidId();
            // A result of zero or less means no unlocked raid was found, and the selection is left
            // as it is.
            if (raidId > 0)
                this.ChangeRaid(raidId);
        }

        void OnRaidChanged(int raidId)
        {
            TeamRaidManager.Instance.selectedRaidId = raidId;
            if (TeamRaidManager.Instance.selectedRaidId > 0)
            {
                // Only one right panel is visible at a time: the teaming panel when the player has
                // a team in this raid, otherwise the team list; each is created the first time it
                // is needed.
                if (TeamRaidManager.Instance.IsTeamingAt(TeamRaidManager.Instance.selectedRaidId))
                {
                    if (teamListPanel != null)
                    {
                        teamListPanel.gameObject.SetActive(false);
                    }
                    if (teamingPanel == null)
                        this.InitTeamingPanel();
                    teamingPanel.gameObject.SetActive(true);
                    teamingPanel.SetContent();
                }
                else
                {
                    if (teamingPanel != null)
                    {
                        teamingPanel.gameObject.SetActive(false);
                    }
                    if (teamListPanel == null)
                        this.InitTeamListPanel();
                    teamListPanel.gameObject.SetActive(true);
                    teamListPanel.SetContent();
                }
            }
            else
            {
                // A non-positive id hides both right panels without creating either one.
                if (teamListPanel != null)
                    teamListPanel.gameObject.SetActive(false);
                if (teamingPanel != null)
                    teamingPanel.gameObject.SetActive(false);
            }
        }

        void OnMyTeamButtonClicked()
        {
            // Does nothing unless the player is in a team; otherwise it selects the raid that team
            // belongs to.
            if (!TeamRaidManager.Instance.IsTeaming())
            {
                return;
            }
            this.ChangeRaid(TeamRaidManager.Instance.GetTeamingRaidId());
        }

        void OnRaidInfosReceived()
        {
            raidPanel.SetContent();
            var raidId = TeamRaidManager.Instance.selectedRaidId;
            if (TeamRaidManager.Instance.IsTeamingAt(raidId))
            {
                // The matching panel may not exist yet when raid info arrives; it is then skipped.
                if (teamingPanel != null)
                    teamingPanel.UpdateRaidInfo();
            }
            else
            {
                if (teamListPanel != null)
                    teamListPanel.UpdateRaidInfo();
            }
        }

        void OnTeamInfoChanged()
        {
            var raidId = TeamRaidManager.Instance.selectedRaidId;
            if (TeamRaidManager.Instance.IsTeamingAt(raidId))
            {
                if (teamListPanel != null)
                {
                    teamListPanel.gameObject.SetActive(false);
                }
                if (teamingPanel == null)
                    this.InitTeamingPanel();
                teamingPanel.gameObject.SetActive(true);
                teamingPanel.SetContent();

            }
            else
            {
                if (teamingPanel != null)
                {
                    teamingPanel.gameObject.SetActive(false);
                }
                if (teamListPanel == null)
                    this.InitTeamListPanel();
                teamListPanel.gameObject.SetActive(true);
                // Unlike OnRaidChanged, this passes the raid id to the team list explicitly.
                teamListPanel.SetContent(raidId);
            }
            // The current-team flag is cleared and then set again after every team change,
            // whichever branch ran above.
            raidPanel.ClearCurrentTeamFlag();
            raidPanel.SetCurrentTeamFlag();
        }

        public void SendLink(string text, ChatMessageType type, ChatMessageEventType eventType, params object[] eventArgs)
        {
            // Returns early when chatPanel tests false.
            if (!chatPanel)
                return;

            List<string> tempList = new List<string>();
            for (int i = 0; i < eventArgs.Length; i++)
            {
                // Each argument is turned into a string with ToString, so a null entry throws
                // here.
                tempList.Add(eventArgs[i].ToString());
            }

            this.chatPanel.chatPanel.SendLink(text, type, eventType, tempList.ToArray());
        }



        void ChangeRaid(int raidId)
        {
            // Only updates the shared selection and redraws the raid list; it does not switch the
            // right-hand panels itself.
            TeamRaidManager.Instance.selectedRaidId = raidId;
            raidPanel.SetContent();
        }


        void InitTeamListPanel()
        {
            teamListPanel = UIWindow.AddPanel<TeamListPanel>(panelRoot, null);
            // The team list's my-team button is wired to select the raid of the player's own team.
            teamListPanel.myTeamButtonClicked = this.OnMyTeamButtonClicked;
        }

        void InitTeamingPanel()
        {
            teamingPanel = UIWindow.AddPanel<TeamingPanel>(panelRoot, null);
            // Gives the teaming panel a reference back to this window.
            teamingPanel.belongTeanWindow = this;

        }

        #endregion

    }

}
