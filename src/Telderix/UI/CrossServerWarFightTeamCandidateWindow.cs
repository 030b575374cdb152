/*
 * A full-screen window for choosing which of three teams fights to capture a cross-server war
 * resource point, shown against that point's current holder. SetInnerContent stores the window
 * Data, settles the fight team index in CrossServerWarManager (from the passed index, or from a
 * free team the manager reports, falling back to slot 0), and draws the player's panel and the
 * holder's panel. The chosen index lives in the manager, not the window, so team buttons, the
 * player-info event and RefreshContent all write or reread it there and redraw only the player's
 * side. The start button sends that index with the resource id and closes the window when the
 * reply has no fight data.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    using Telderix.Common;
    using net.telderix.gecaoshoulie.mgameproto;
    using net.telderix.gecaoshoulie.mgameproto.combat;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
    using net.telderix.gecaoshoulie.mgameproto.main;
    using net.telderix.common;
    public class CrossServerWarFightTeamCandidateWindow : FullScreenWindow
    {
        /// <summary>
        /// Arguments passed in through SetInnerContent; resourceId names the point being attacked
        /// and is used for both the holder lookup and the fight request.
        /// </summary>
        public class Data
        {
            public int resourceId;
            public int selectedTeamIndex = -1; // < 0 时自动选择可用的队伍.>=0 使用 selectedTeamIndex 这个队伍
        }

        /// <summary>
        /// Each array is indexed by team slot 0 to 2 and filled in InitUI, so position i must match
        /// the slot that UseTeamForFight(i) selects.
        /// </summary>
        private Image[] useTeamButtonImages;
        private Text[] useTeamTexts;
        private Image[] teamResourceImages;
        private CrossServerWarTeamPanel myTeamPanel;
        private CrossServerWarTeamPanel enemyTeamPanel;

        /// <summary>
        /// Set only in SetInnerContent; UpdateUIForEnemyPanel and OnClickedStartFightButton read
        /// it, so they rely on SetInnerContent having run first.
        /// </summary>
        private Data winData;

        protected override void InitUI()
        {
            Button backButton = tran.GetChildComponent<Button>("TopBar/Back");
            backButton.AppendClick(Close);

            Button startFightButton = tran.GetChildComponent<Button>("Content/AgainstCharactor/MidSure/StartFightButton");
            startFightButton.AppendClick(OnClickedStartFightButton);

            // Size 3 matches the three team buttons and the 0 to 2 range check in UseTeamForFight;
            // the loops in UpdateUIForMyself run over these lengths.
            useTeamButtonImages = new Image[3];
            useTeamTexts = new Text[3];
            teamResourceImages = new Image[3];

            Button useTeam1Button = tran.GetChildComponent<Button>("Content/BottomInfo/UseTeam1Button");
            useTeam1Button.AppendClick(OnClickedUseTeam1Button);
            // The same GameObject as the button, whose Image is reskinned to mark the selected
            // slot.
            useTeamButtonImages[0] = tran.GetChildComponent<Image>("Content/BottomInfo/UseTeam1Button");
            useTeamTexts[0] = tran.GetChildComponent<Text>("Content/BottomInfo/UseTeam1Button/TeamInfo/Label");
            teamResourceImages[0] = tran.GetChildComponent<Image>("Content/BottomInfo/UseTeam1Button/TeamInfo/SpecialResourceIcon");

            Button useTeam2Button = tran.GetChildComponent<Button>("Content/BottomInfo/UseTeam2Button");
            useTeam2Button.AppendClick(OnClickedUseTeam2Button);
            useTeamButtonImages[1] = tran.GetChildComponent<Image>("Content/BottomInfo/UseTeam2Button");
            useTeamTexts[1] = tran.GetChildComponent<Text>("Content/BottomInfo/UseTeam2Button/TeamInfo/Label");
            teamResourceImages[1] = tran.GetChildComponent<Image>("Content/BottomInfo/UseTeam2Button/TeamInfo/SpecialResourceIcon");

            Button useTeam3Button = tran.GetChildComponent<Button>("Content/BottomInfo/UseTeam3Button");
            useTeam3Button.AppendClick(OnClickedUseTeam3Button);
            useTeamButtonImages[2] = tran.GetChildComponent<Image>("Content/BottomInfo/UseTeam3Button");
            useTeamTexts[2] = tran.GetChildComponent<Text>("Content/BottomInfo/UseTeam3Button/TeamInfo/Label");
            teamResourceImages[2] = tran.GetChildComponent<Image>("Content/BottomInfo/UseTeam3Button/TeamInfo/SpecialResourceIcon");

            myTeamPanel = tran.GetChildComponent<CrossServerWarTeamPanel>("Content/AgainstCharactor/LeftSelf");
            enemyTeamPanel = tran.GetChildComponent<CrossServerWarTeamPanel>("Content/AgainstCharactor/RightAgainst");
        }
        protected override void RegisterEvent()
        {
            // The event name and handler must match UnregisterEvent exactly, or the listener is
            // not removed.
            CaltariaUnityEventManager.AddListener<DataNotifyCrossServerWarPlayerInfoChanged>("OnDataNotifyCrossServerWarPlayerInfoChanged", OnDataNotifyCrossServerWarPlayerInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyCrossServerWarPlayerInfoChanged>("OnDataNotifyCrossServerWarPlayerInfoChanged", OnDataNotifyCrossServerWarPlayerInfoChanged);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            winData = (Data)data;
            // A given index is written to the manager before drawing, because
            // UpdateUIForMyself(true) reads it back from there rather than from winData.
            if (winData.selectedTeamIndex >= 0)
            {
                CrossServerWarManager.Instance.SetFightTeamIndex(winData.selectedTeamIndex);
                UpdateUIForMyself(true);
            }
            else
            {
                UpdateUIForMyself(false);
            }

            UpdateUIForEnemyPanel();

            return this;
        }

        /// <summary>
        /// With isUseSelectedIndex true the slot is read from the manager; with false a slot is
        /// picked here and written to the manager, so the start button later uses it.
        /// </summary>
        private void UpdateUIForMyself(bool isUseSelectedIndex = false)
        {
            KeyValuePair<int, TeamCaptureInfo> availTeam = CrossServerWarManager.Instance.GetAvailableFreeTeam();

            CrossServerWarTeamPanel.Data teamPanelData = new CrossServerWarTeamPanel.Data();
            teamPanelData.isEnemy = false;
            if (!isUseSelectedIndex)
            {
                if (availTeam.Value != null)
                {
                    teamPanelData.teamInfo = availTeam.Value;
                    teamPanelData.teamIndex = availTeam.Key;
                    CrossServerWarManager.Instance.SetFightTeamIndex(availTeam.Key);
                }
                else
                {
                    // Slot 0 may be empty here, leaving teamInfo null; the panel is still told
                    // index 0 and the fight value step below is skipped.
                    teamPanelData.teamInfo = CrossServerWarManager.Instance.GetTeamByIndex(0);
                    teamPanelData.teamIndex = 0;
                    CrossServerWarManager.Instance.SetFightTeamIndex(0);
                }
            }
            else
            {
                int index = CrossServerWarManager.Instance.GetFightTeamIndex();
                TeamCaptureInfo team = CrossServerWarManager.Instance.GetTeamByIndex(index);
                teamPanelData.teamInfo = team;
                teamPanelData.teamIndex = index;
            }

            teamPanelData.mechaIdAvatar = UserInfoManager.Instance.GetMainMechaId();
            teamPanelData.playerLevel = UserInfoManager.Instance.GetPlayLevel();
            teamPanelData.playerName = UserInfoManager.Instance.GetNickName();
            // Guards the empty-slot case, where totalFightValue keeps its default.
            if (teamPanelData.teamInfo != null)
            {
                teamPanelData.totalFightValue = HeroGrowManager.Instance.GetTotalFightValue(teamPanelData.teamInfo.mechaId);
            }

            myTeamPanel.SetContent(teamPanelData);

            // The selected slot gets the orange sprite and the others blue; for example teamIndex
            // 1 makes the second button orange.
            for (int i = 0; i < useTeamButtonImages.Length; i++)
            {
                if (i == teamPanelData.teamIndex)
                {
                    useTeamButtonImages[i].sprite = UIMappings.GetOrangeButtonSprite();
                }
                else
                {
                    useTeamButtonImages[i].sprite = UIMappings.GetBlueButtonSprite();
                }
            }

            for (int i = 0; i < useTeamTexts.Length; i++)
            {
                // Slot numbers shown are 1-based, so index 2 shows the localized prefix followed
                // by 3.
                useTeamTexts[i].text = string.Format("{0}{1}", Localization.GetTextByKey("shi_yong_zhan_dui"), i + 1);
            }

            // Each slot's small circle shows the resource point that team holds when
            // IsTeamCaptureResourcePoint says it has one, otherwise an empty circle; empty slots
            // also get the empty circle.
            for (int i = 0; i < teamResourceImages.Length; i++)
            {
                Image img = teamResourceImages[i];
                TeamCaptureInfo captureInfo = CrossServerWarManager.Instance.GetTeamByIndex(i);
                if (captureInfo != null && CrossServerWarUtil.IsTeamCaptureResourcePoint(captureInfo))
                {
                    ResourceInfo resInfo = CrossServerWarManager.Instance.GetResourceInfo(captureInfo.resourceId);
                    img.sprite = CrossServerWarUtil.GetLittleCircleImage(resInfo);
                }
                else
                {
                    img.sprite = CrossServerWarUtil.GetEmptyLittleCircleImage();
                }
            }
        }

        private void UpdateUIForEnemyPanel()
        {
            // The right panel describes whoever holds the target point; with no holder info it is
            // cleared instead.
            ResourceInfo resInfo = CrossServerWarManager.Instance.GetResourceInfo(winData.resourceId);

            if (resInfo.capturePlayerShowInfo != null)
            {
                CrossServerWarTeamPanel.Data teamPanelData = new CrossServerWarTeamPanel.Data();
                teamPanelData.isEnemy = true;

                // playerTeamNo picks which of the holder's teams defends the point and is also
                // shown as its team index.
                TeamCaptureInfo captureTeamInfo = resInfo.capturePlayerShowInfo.teamCaptureInfo[resInfo.playerTeamNo];
                teamPanelData.teamInfo = captureTeamInfo;
                teamPanelData.mechaIdAvatar = resInfo.capturePlayerShowInfo.mainMechaId;
                teamPanelData.playerLevel = resInfo.capturePlayerShowInfo.playerLevel;
                teamPanelData.playerName = resInfo.capturePlayerShowInfo.playerName;
                teamPanelData.teamIndex = resInfo.playerTeamNo;
                // The enemy value is computed from the team's mechaInfo, while the player's own
                // value comes from HeroGrowManager by mechaId.
                teamPanelData.totalFightValue = HeroGrowUtil.GetMechaTeamTotalFightValue(teamPanelData.teamInfo.mechaInfo);

                enemyTeamPanel.SetContent(teamPanelData);
            }
            else
            {
                enemyTeamPanel.ClearContent();
            }
        }

        /// <summary>
        /// Redraws only the player's side with the stored index; the enemy panel keeps what
        /// SetInnerContent drew.
        /// </summary>
        public override void RefreshContent()
        {
            UpdateUIForMyself(true);
        }

        public override void ClearContent()
        {
        }

        private void OnClickedStartFightButton()
        {
            // Whatever index was last stored, by SetInnerContent, the auto-pick or a team button,
            // is sent.
            int usedTeamIndex = CrossServerWarManager.Instance.GetFightTeamIndex();
            CrossServerWarManager.Instance.CrossServerWarStartCaptureFight4CallBack(winData.resourceId, usedTeamIndex, (resp) => OnStartCaptureFightCallBack(resp));
        }

        private void OnStartCaptureFightCallBack(CrossServerWarStartCaptureFightProtoBufResponse resp)
        {
            // A reply without enterFightData closes the window, found through CaltariaWinManager;
            // a reply with fight data leaves it open here.
            if (resp.enterFightData == null)
            {
                CrossServerWarFightTeamCandidateWindow win = CaltariaWinManager.GetWindow<CrossServerWarFightTeamCandidateWindow>();
                if (win.IsOpened())
                {
                    win.Close();
                }
            }
        }

        private void OnClickedUseTeam1Button()
        {
            UseTeamForFight(0);
        }

        private void OnClickedUseTeam2Button()
        {
            UseTeamForFight(1);
        }

        private void OnClickedUseTeam3Button()
        {
            UseTeamForFight(2);
        }

        /// <summary>
        /// Indices outside 0 to 2 do nothing. A filled slot becomes the fight team and the left
        /// side redraws; an empty slot opens the team editor for that index and leaves the stored
        /// fight index unchanged.
        /// </summary>
        void UseTeamForFight(int index)
        {
            if (index >= 0 && index <= 2)
            {
                TeamCaptureInfo captureInfo = CrossServerWarManager.Instance.GetTeamByIndex(index);
                if (captureInfo != null)
                {
                    CrossServerWarManager.Instance.SetFightTeamIndex(index);
                    UpdateUIForMyself(true);
                }
                else
                {
                    CrossServerWarManager.Instance.EnterEditTeamWindow(index);
                }
            }
        }

        /// <summary>
        /// The argument is not read; any player-info change just redraws the player's side with the
        /// stored index.
        /// </summary>
        private void OnDataNotifyCrossServerWarPlayerInfoChanged(DataNotifyCrossServerWarPlayerInfoChanged arg0)
        {
            UpdateUIForMyself(true);
        }
    }
}
