/*
 * Shows the cross-server war boss dungeon's honor board: the top three boss players with 3D
 * models, a line naming the current boss's zone and player, and the challenges left out of the VIP
 * allowance. InitUI wires the buttons and collects the three rank cells in a fixed order.
 * SetContent reads the manager's boss state into those cells. It then passes the collected mecha
 * ids to a render-texture loader that is created only when first needed. Hide calls ClearContent,
 * which destroys that loader, so the next SetContent builds a new one. The challenge button checks
 * the boss state and the remaining count again before opening team selection, and the selected
 * team starts the boss fight.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using net.telderix.common;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    /// <summary>
    /// 荣誉界面
    /// </summary>
    public class CrossServerWarHonorPanel : UIPanel
    {
        /// <summary>
        /// The three cells from Nodes/0, Nodes/1 and Nodes/2, in that order; a cell's index is the
        /// index of the boss player it shows.
        /// </summary>
        private List<CrossServerWarHonorCell> rankCells = new List<CrossServerWarHonorCell>();

        private CaltariaTextExt restChallengeCountTextExt;
        private CaltariaTextExt descriptionTextExt;

        /// <summary>
        /// Created in Show3DBody and destroyed in ClearContent; it is tested with its implicit bool
        /// conversion, not compared with null.
        /// </summary>
        private AbstractRenderTextureLoader renderTextureLoader;

        public override void InitUI()
        {
            var challgenButton = tran.GetChildComponent<Button>("DungeonRoot/ChallengeButton");
            challgenButton.AppendClick(OnClickedChallengeButton);

            descriptionTextExt = tran.GetChildComponent<CaltariaTextExt>("DungeonRoot/DescriptionText");
            restChallengeCountTextExt =
                tran.GetChildComponent<CaltariaTextExt>("DungeonRoot/ChallengeButton/RestChallengeCount");
            var powerButton = tran.GetChildComponent<Button>("DungeonRoot/PowerButton");
            powerButton.AppendClick(OnClickedPowerButton);

            var rankNode0 = tran.GetChildComponent<CrossServerWarHonorCell>("Nodes/0");
            var rankNode1 = tran.GetChildComponent<CrossServerWarHonorCell>("Nodes/1");
            var rankNode2 = tran.GetChildComponent<CrossServerWarHonorCell>("Nodes/2");
            // The order of these Add calls fixes the rank order that SetContent and Show3DBody
            // index by.
            rankCells.Add(rankNode0);
            rankCells.Add(rankNode1);
            rankCells.Add(rankNode2);
        }

        public override void SetContent(object data = null)
        {
            var bossInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance
                    .GetCrossServerWarBossInfo();
            var bossProfit = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance
                   .GetCrossServerWarBossProfit();

            if (bossInfo != null)
            {
                var resourceNames = new List<string>();
               
                // The loop runs over the cells, not the players, so players beyond the third are
                // ignored and unused cells are cleared. For example, with 2 boss players, cells 0
                // and 1 are filled, cell 2 is cleared and hidden, and resourceNames ends with 2
                // entries.
                for (var i = 0; i < rankCells.Count; i++)
                {
                    if (i < bossInfo.bossPlayer.Count)
                    {
                        // Only filled cells add a model id, so resourceNames can be shorter than
                        // the three images it is later paired with.
                        resourceNames.Add(bossInfo.bossPlayer[i].mainMechaId.ToString());
                        rankCells[i].SetContent(bossInfo.bossPlayer[i]);
                        rankCells[i].ShowFor3DBodyMode();
                    }
                    else
                    {
                        rankCells[i].ClearContent();
                        rankCells[i].HideForNot3DBodyMode();
                    }
                }
                if (bossProfit != null)
                {
                    // The zone name is looked up locally first; the name carried in the profit
                    // message is used only when the lookup gives null or empty.
                    var zoneName = LoginUtil.GetZoneName(bossProfit.bossPlayer.zoneId);
                    if (string.IsNullOrEmpty(zoneName))
                    {
                        zoneName = bossProfit.bossPlayer.zoneName;
                    }
                     
                    var descriptionText =
                        Localization.GetTextFormatEx("zhi_fa_guan_fu_ben_format", zoneName, bossProfit.bossPlayer.playerName);
                    descriptionTextExt.SetText(descriptionText);
                }
                else
                {
                    // With no profit data, the same template is still formatted, with empty
                    // arguments, so its fixed text stays on screen.
                    var descriptionText =
                       Localization.GetTextFormatEx("zhi_fa_guan_fu_ben_format", string.Empty, string.Empty);
                    descriptionTextExt.SetText(descriptionText);
                }
                var myVipInfo = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();

                // The 0/0 text stays when either the VIP config or the war player info is missing.
                var titleText = Localization.GetTextFormatEx("tiao_zhan_ci_shu_format", 0, 0);
                if (myVipInfo != null)
                {
                    var warPlayerInfo =GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetWarPlayerInfo();
                    if (warPlayerInfo != null)
                    {
                        // For example, challengeNum 5 and pveTimes 2 give "3/5"; the result is not
                        // clamped, so it goes below zero if pveTimes exceeds challengeNum.
                        var restTimes = myVipInfo.challengeNum - warPlayerInfo.pveTimes;
                        titleText = Localization.GetTextFormatEx("tiao_zhan_ci_shu_format", restTimes,
                          myVipInfo.challengeNum);
                    }
                 
                }
				
                restChallengeCountTextExt.SetText(titleText);

                Show3DBody(resourceNames.ToArray());
            }
            else
            {
                // Without boss info only the description is cleared; the cells, the count text and
                // the models keep their earlier state.
                descriptionTextExt.SetText(string.Empty);
            }
        }

        /// <summary>
        /// Finds the RawImage for each rank cell and asks the loader to render the named models
        /// into them; any loader from an earlier call is reused.
        /// </summary>
        private void Show3DBody(string[] resourceNames)
        {
            //加载模型需要一帧左右
            if (!renderTextureLoader)
            {
                renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<CrossServerHonorRenderTextureLoader>();
            }
            // Sized to three to match the three rank cells filled below.
            var outRawImage = new RawImage[3];

            for (var i = 0; i < rankCells.Count; i++)
            {
                outRawImage[i] = rankCells[i].GetRawImage();
            }

            renderTextureLoader.LoadAndShow3DModel(resourceNames, outRawImage);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
            if (renderTextureLoader)
            {
                renderTextureLoader.DestroyMyself();
            }
        }

        /// <summary>
        /// 如果面板在活动结束后没有点击了关闭，再次打开会有刷新错乱问题
        /// </summary>
        public override void Hide()
        {
            // Hiding always releases the loader as well, so reopening the panel starts from a
            // fresh loader.
            base.Hide();
            ClearContent();
        }

        private void OnClickedChallengeButton()
        {
            var bossInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance
                         .GetCrossServerWarBossInfo();
            // When the first boss player is the local player in this zone, the tip is shown and
            // the fight is refused; this test checks for null on its own, so it can run before the
            // no-boss check.
            if (bossInfo != null && bossInfo.bossPlayer.Count > 0 && bossInfo.bossPlayer[0].zoneId == GecaoMonoBehaviourSingleton4UnityGolbal<net.telderix.common.GecaoshoulieGameManager>.Instance.zoneId && bossInfo.bossPlayer[0].playerId == GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId())
            {
                Toast.ShowTip(Localization.GetTextByKey("you_are_lawman_just_wait_for_bonus"));
                return;
            }
            if (bossInfo == null || bossInfo.bossPlayer.Count <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("wu_yu_zhou_zhi_fa_guan"));
                return;
            }
            var warPlayerInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetWarPlayerInfo();
            var myVipInfo = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();
            // Uses the same formula as SetContent, but gives 0 when either record is missing, so
            // the challenge is refused.
            var restTimes = (myVipInfo != null && warPlayerInfo != null) ? myVipInfo.challengeNum - warPlayerInfo.pveTimes : 0;
            if (restTimes <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("tiao_zhan_ci_shu_bu_zu"));
                return;
            }

            var roleWindow = CaltariaWinManager.GetWindow<MechaShowWindow>();
            roleWindow.Open();
            // warPlayerInfo is non-null here, because a positive restTimes needs it.
            roleWindow.InitDisaplayMechaList(warPlayerInfo.pveMechaId, MechaShowWindow.DisplayMode.SelectTeam);
            roleWindow.RunForSelectMechaTeam(new FightTypeInfo()
            {
                fightType = FightType.CROSS_SERVER_WAR_BOSS
            }, warPlayerInfo.pveMechaId.ToArray(), 
            (team =>
                    {
                        // Copies the selected team array into a List, the form
                        // CrossServerWarStartBossFight takes.
                        var defaultTeam = new List<int>();
                        for (var i = 0; i < team.Length; i++)
                        {
                            defaultTeam.Add(team[i]);
                        }
                        GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarStartBossFight(defaultTeam);
                       
                    }), null);
        }

        private void OnClickedPowerButton()
        {
            CaltariaWinManager.Show<CrossServerWarLawmanPermissionWindow>(null);
        }
    }
}
