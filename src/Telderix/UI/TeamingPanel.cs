/*
 * Panel inside TeamWindow that shows the current team: remaining challenge count, team bonus,
 * teammate cells with 3D model previews, and either the captain or the member buttons. SetContent
 * reads the current team from TeamRaidManager, switches between the two button groups, refreshes
 * the applications badge, then fills or empties each teammate slot and loads mecha models into
 * three RawImages through a lazily created render-texture loader. Captain invite buttons post a
 * chat link to the world or guild channel through belongTeanWindow, then run a per-second cooldown
 * on a RealTimeInterval attached to CaltariaWinManager's GameObject. While enabled, the panel
 * listens for application changes to update the badge.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    //自定义队伍信息面板
    public class TeamingPanel : UIPanel
    {
        /// <summary>
        /// Set from outside; the invite handlers send chat links through it, so it must be assigned
        /// before those buttons are clicked.
        /// </summary>
        public TeamWindow belongTeanWindow;
        private Text challengeCount;
        private Text plus;
        /// <summary>
        /// One cell per child of "Players", in child order; teammate i is shown in cell i and in
        /// teammateTopCells[i].
        /// </summary>
        private TeammateCell[] teammateCells;
        private TeammateTopCell[] teammateTopCells;
        private GameObject captainBtns;
        private GameObject memberBtns;
        private GameObject applyNewTip;
        /// <summary>
        /// Created on the first LoadModel call and released only by Destory3DModel.
        /// </summary>
        private AbstractRenderTextureLoader renderTextureLoader;
        /// <summary>
        /// Always three, taken from ModelTexture under Players/0, 1 and 2.
        /// </summary>
        private RawImage[] rawImages;
        private Button worldInviteBtn;
        private Button guildInvitBtn;

        private Text worldBtnTxt;
        private Text guildBtnTxt;
        private Button challengeButton;

        /// <summary>
        /// Stored in fields so the tick and completion callbacks can destroy the interval that is
        /// running.
        /// </summary>
        private RealTimeInterval worldInviteInterval;
        private RealTimeInterval armyGroupInviteInterval;



        public TeamingPanel() { }

        public override void InitUI()
        {
            challengeCount = transform.GetChildComponent<Text>("Head/Left/CountInfo/Count");
            plus = transform.GetChildComponent<Text>("Head/Right/PlusInfo/Plus");

            var teammates = transform.FindChild("Players");
            // Sized from the hierarchy, so each child under "Players" becomes a slot.
            teammateCells = new TeammateCell[teammates.childCount];
            for (int i = 0; i < teammateCells.Length; i++)
            {
                teammateCells[i] = teammates.GetChildComponent<TeammateCell>(i);
            }

            teammates = transform.FindChild("PlayersTop");
            teammateTopCells = new TeammateTopCell[teammates.childCount];
            for (int i = 0; i < teammateTopCells.Length; i++)
            {
                teammateTopCells[i] = teammates.GetChildComponent<TeammateTopCell>(i);
            }


            var btns = transform.FindChild("CaptainBtns");
            captainBtns = btns.gameObject;
            worldInviteBtn = btns.GetChildComponent<Button>("WorldInvite");
            worldInviteBtn.AppendClick(OnWorldInviteButtonClicked);
            worldBtnTxt = worldInviteBtn.GetChildComponent<Text>("Text");

            guildInvitBtn = btns.GetChildComponent<Button>("GuildInvite");
            guildInvitBtn.AppendClick(OnArmyGroupInviteButtonClicked);
            guildBtnTxt = guildInvitBtn.GetChildComponent<Text>("Text");

            btns.GetChildComponent<Button>("ApplyList").AppendClick(OnApplyListButtonClicked);
            btns.GetChildComponent<Button>("Dissolved").AppendClick(OnDismissButtonClicked);
            btns.GetChildComponent<Button>("Challenge").AppendClick(OnReadyButtonClicked);
            // The badge sits under the captain's ApplyList button, so it can only appear while the
            // captain group is active.
            applyNewTip = btns.FindChild("ApplyList/New").gameObject;
            // btns is reused for the member button group, looked up under the name MemberBtens.
            btns = transform.FindChild("MemberBtens");
            memberBtns = btns.gameObject;
            btns.GetChildComponent<Button>("Exit").AppendClick(OnExitButtonClicked);


            // Only the member group's Challenge button is kept in a field; the captain's Challenge
            // button shares the handler, but UpdateTeamInfo never enables or disables it.
            challengeButton = btns.GetChildComponent<Button>("Challenge");
            challengeButton.AppendClick(OnReadyButtonClicked);

            rawImages = new RawImage[3];
            rawImages[0] = transform.GetChildComponent<RawImage>("Players/0/ModelTexture");
            rawImages[1] = transform.GetChildComponent<RawImage>("Players/1/ModelTexture");
            rawImages[2] = transform.GetChildComponent<RawImage>("Players/2/ModelTexture");        
        }

        /// <summary>
        /// The listener exists only while the panel is enabled; SetContent calls UpdateApplyTip
        /// itself, so the badge is current whenever content is set.
        /// </summary>
        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("TeamApplicationChanged", OnTeamApplyChanged);
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("TeamApplicationChanged", OnTeamApplyChanged);
        }

        public override void SetContent(object data = null)
        {
            UpdateRaidInfo();

            var isCaptain = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsCaptain();
            captainBtns.SetActive(isCaptain);
            memberBtns.SetActive(!isCaptain);

            UpdateApplyTip();

            // Hides all three model images before UpdateTeamInfo reloads the models.
            for (int i = 0; i < rawImages.Length; i++)
            {
                rawImages[i].enabled = false;
            }
            var ti = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCurrentTeamInfo();
            // teamBuffer is scaled by 10000, so 2500 becomes 0.25 before ToPercent formats it;
            // argument {2} is the colour that wraps the value {1}.
            plus.text = string.Format("{0} <color={2}>{1}</color>", 
                Localization.GetTextByKey("dang_qian_dui_wu_shou_yi_jia_cheng"),
                (ti.teamBuffer / 10000f).ToPercent() , ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU));
            
            // UpdateTeamInfo runs after the images are hidden, and the available-team request
            // follows once the panel is filled.
            UpdateTeamInfo();       
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.TeamRaidGetAvailableTeam(0);
        }
        
        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        public void Destory3DModel()
        {
            // Clearing the field makes repeated calls do nothing and lets a later LoadModel create
            // a fresh loader.
            if (renderTextureLoader != null)
            {
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
            }
        }

        void OnWorldInviteButtonClicked()
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCurrentTeamInfo();
            var subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(info.raidUnionId);
            var content = Localization.GetTextFormatEx("zheng_zai_yao_qing_dui_you_gong_tong_tiao_zhan_li_ji_shen_qing", true,
                GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName(),
                subRaidConfig.belongRaidConfig.raidNameForInvitation,
                subRaidConfig.raidName);
            // The link carries the team id, zone id and raid id together with the ApplyJoinTeam
            // event type.
            belongTeanWindow.SendLink(
                content ,ChatMessageType.World, ChatMessageEventType.ApplyJoinTeam,
                info.teamId, info.zoneId, info.raidUnionId);

            // The cooldown starts at WorldInvitationCd seconds, and the button stays disabled
            // until it ends.
            var originCd = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.WorldInvitationCd;
            var cd = originCd;
            worldBtnTxt.text = string.Format("{0} S", cd);
            worldInviteBtn.SetEnable(false);

            // The interval lives on CaltariaWinManager's GameObject rather than on this panel; the
            // lambdas capture the local cd and update it on each tick.
            worldInviteInterval = RealTimeInterval.Create(GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.gameObject, () =>
            {
                cd -= 1;
                worldBtnTxt.text = string.Format("{0} S", cd);
                // Each tick lowers cd by one: with WorldInvitationCd 30 the label goes "30 S", "29
                // S" and so on, re-enabling the button at 0. The completion callback also
                // re-enables it and restores the localized label.
                if (cd == 0)
                {
                    Destroy(worldInviteInterval);
                    worldInviteBtn.SetEnable(true);
                }
            }, () =>
            {
                Destroy(worldInviteInterval);
                worldInviteBtn.SetEnable(true);
                worldBtnTxt.SetLocalizationEx("shi_jie_yao_qing");
            }, originCd, 1);
            worldInviteInterval.Lanuch();
        }

        void OnArmyGroupInviteButtonClicked()
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCurrentTeamInfo();
            var subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(info.raidUnionId);
            var content = Localization.GetTextFormatEx("zheng_zai_yao_qing_dui_you_gong_tong_tiao_zhan_li_ji_shen_qing", true,
                GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName(),
                subRaidConfig.belongRaidConfig.raidNameForInvitation,
                subRaidConfig.raidName);
            belongTeanWindow.SendLink(
                content, ChatMessageType.Guild, ChatMessageEventType.ApplyJoinTeam,
                info.teamId, info.zoneId, info.raidUnionId);

            // Same cooldown flow as the world invite, using ArmyGroupInvitationCd with its own
            // interval field and label.
            var originCd = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.ArmyGroupInvitationCd;
            var cd = originCd;
            guildBtnTxt.text = string.Format("{0} S", cd);
            guildInvitBtn.SetEnable(false);
            armyGroupInviteInterval = RealTimeInterval.Create(GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.gameObject, () =>
            {
                cd -= 1;
                guildBtnTxt.text = string.Format("{0} S", cd);
                if (cd == 0)
                {
                    Destroy(armyGroupInviteInterval);
                    guildInvitBtn.SetEnable(true);
                }
            }, () =>
            {
                Destroy(armyGroupInviteInterval);
                guildInvitBtn.SetEnable(true);
                guildBtnTxt.SetLocalizationEx("jun_tuan_yao_qing");
            }, originCd, 1);
            armyGroupInviteInterval.Lanuch();
        }

        void OnApplyListButtonClicked()
        {
            CaltariaWinManager.Show<TeamApplicationListDialog>();
        }

        void OnDismissButtonClicked()
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCurrentTeamInfo();
            // With more than one entry in fellowZonePair the captain must confirm first; a captain
            // alone dismisses the team without a prompt.
            if (info.fellowZonePair.Count > 1)
            {
                CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
                {
                    Content = Localization.GetTextByKey("nin_shi_dui_zhang_tui_chu_hou_dui_wu_jiang_jie_san_nin_que_ren_yao_jie_san_dui_wu_ma"),
                    OnConfirmed = result =>
                    {
                        if (result)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.DismissTeam();
                        }
                    },
                });
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.DismissTeam();
            }
        }

        void OnReadyButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.ReadyOrStartBattle();
        }

        void OnExitButtonClicked()
        {
            // Members always confirm before leaving, and only a yes result calls DismissSelf.
            CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
            {
                Content = Localization.GetTextByKey("tui_chu_hou_nin_jiang_shi_qu_dui_wu_nin_que_ding_yao_tui_chu_ma"),
                OnConfirmed = yes =>
                {
                    if (yes)
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.DismissSelf();
                    }
                },
            });
        }

        void OnTeamApplyChanged()
        {
            // The badge is only refreshed when the player is teaming at the manager's
            // selectedRaidId.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeamingAt(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId))
            {
                UpdateApplyTip();
            }
        }

        public void UpdateRaidInfo()
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCurrentTeamInfo();
            var subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(info.raidUnionId);
            var curCount = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetRaidChallengeCount(subRaidConfig.belongRaidConfig.raidType);
            // Clamped at zero: maxChallengeTimes 3 with 5 used shows 0 of 3 rather than -2.
            var remainCount = Mathf.Max(subRaidConfig.belongRaidConfig.maxChallengeTimes - curCount, 0);
            challengeCount.text = Localization.GetTextFormatEx("tiao_zhan_zong_ci_shu", subRaidConfig.belongRaidConfig.raidName, remainCount, subRaidConfig.belongRaidConfig.maxChallengeTimes);
        }

        void UpdateTeamInfo()
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCurrentTeamInfo();
            BLDebug.Log(string.Format("组队|碎碎念|更新队伍信息界面"));
            var myStatus = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetMyTeamStatus();
            // Challenge is disabled once the player's status is READY or ACTIVATED, so this button
            // cannot send another ready request.
            challengeButton.SetEnable(myStatus != RaidTopicStatusV2.READY && myStatus != RaidTopicStatusV2.ACTIVATED);
            // One entry per teammate; an entry stays null when that teammate has no mecha with an
            // id above zero.
            var showMechaIds = new string[info.teamInfo4Client.Count];            
            for (int i = 0; i < info.teamInfo4Client.Count; i++)
            {
                var teammate = info.teamInfo4Client[i];
                teammateCells[i].SetContent(teammate);
                teammateTopCells[i].SetContent(teammate, info.teammateRaidTopicArray[i]);

                // Takes the first mecha with a positive id: ids 0, 1203 and 1500 give "1203".
                for (int j = 0; j < teammate.mechas.Count; j++)
                {
                    var mecha = teammate.mechas[j];
                    if (mecha.mechaId > 0)
                    {
                        showMechaIds[i] = mecha.mechaId.ToString();
                        break;
                    }
                }
            }

            LoadModel(showMechaIds);
            // Slots past the team size are cleared; for example, 2 teammates and 3 cells empty
            // slot 2.
            for (int i = info.teamInfo4Client.Count; i < teammateCells.Length; i++)
            {
                teammateCells[i].SetEmpty();
                teammateTopCells[i].SetEmpty();
            }
        }

        void UpdateApplyTip()
        {
            var list = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetApplicationMessages();
            // The badge shows whenever at least one application message exists.
            applyNewTip.SetActive(list.Count > 0);
        }

        void LoadModel(string[] showMechaIds)
        {
            // Creates the loader on first use, or after Destory3DModel has cleared it, and reuses
            // it for later refreshes.
            if (!renderTextureLoader)
            {
                renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<TeamRenderTextureLoader>();
            }
            renderTextureLoader.LoadAndShow3DModel(showMechaIds, rawImages);
        }
    }
}
