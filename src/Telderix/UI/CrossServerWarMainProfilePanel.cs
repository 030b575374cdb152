/*
 * Side panel of the cross-server war main screen that shows one of two layouts, depending on
 * whether the war season is open. The boss-dungeon layout shows the dungeon open times and the
 * next capture season. The capture layout shows each team's capture state, the timed special-group
 * bonus and the points gained and lost. SetContent picks the layout, then gives the countdown
 * panel GetActivityNextStartTime, which works out the next start time from the season's start and
 * end dates. mySpecialGroupInfo is stored during SetContent, and Update re-reads it every half
 * second to keep the bonus's remaining time current.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.utils;

namespace Telderix.UI
{
    /// <summary>
    /// 跨服战—乱斗战场主界面侧边面板
    /// </summary>
    public class CrossServerWarMainProfilePanel : UIPanel
    {
        private Transform bossActivityOpenTransform;
        private CaltariaTextExt bossActitvityTimeTextExt;
      

        private Transform captureAcitivityOpenTransform;
        private ActivityCountdownPanel activityCountdownPanel;
        private CaltariaTextExt activityTitleTextExt;
        private CaltariaTextExt actitvityTimeTextExt;
        /// <summary>
        /// The three zone texts in team order; index i matches team i from GetAllMyTeams and
        /// capturePointImages[i].
        /// </summary>
        private List<CaltariaTextExt> captureZoneDescriptionTextExts = new List<CaltariaTextExt>();
        /// <summary>
        /// All Image children under the state root, in the order GetChildComponents returns them,
        /// indexed by team index.
        /// </summary>
        private List<Image> capturePointImages;
        private CaltariaTextExt currentStateDescritpionTextExt;
        private CaltariaTextExt extraBonusDescriptionTextExt;
 

        /// <summary>
        /// An Item1 above zero counts as an active group; the whole tuple goes to
        /// GetSpecialGroupOutput.
        /// </summary>
        private ValueTuple<int, List<int>> mySpecialGroupInfo;//玩家选择的特殊队伍

        public override void InitUI()
        {
            bossActivityOpenTransform = tran.GetChildComponent<Transform>("BossActivityOpen");
            bossActitvityTimeTextExt =
                tran.GetChildComponent<CaltariaTextExt>("BossActivityOpen/BossActitvityTimeText");

            captureAcitivityOpenTransform = tran.GetChildComponent<Transform>("CaptureAcitivityOpen");
            activityCountdownPanel =
                tran.GetChildComponent<ActivityCountdownPanel>("ActivityTimePanel/ActivityCountdownPanel");
            activityTitleTextExt =
                tran.GetChildComponent<CaltariaTextExt>("ActivityTimePanel/ActivityTitleText");
            actitvityTimeTextExt =
                tran.GetChildComponent<CaltariaTextExt>("ActivityTimePanel/ActitvityTimeText");

            var fightArrayBtn = tran.GetChildComponent<Button>("Buttons/FightArrayBtn");
            fightArrayBtn.AppendClick(OnClickedFightArrayButton);
            var fightReportBtn = tran.GetChildComponent<Button>("Buttons/FightReportBtn");
            fightReportBtn.AppendClick(OnClickedFightReportButton);
            var rankBtn = tran.GetChildComponent<Button>("Buttons/RankBtn");
            rankBtn.AppendClick(OnClickedRankButton);
            var rewardBtn = tran.GetChildComponent<Button>("Buttons/RewardBtn");
            rewardBtn.AppendClick(OnClickedRewardButton);
            var ruleBtn = tran.GetChildComponent<Button>("Buttons/RuleBtn");
            ruleBtn.AppendClick(OnClickedRuleButton);

            var captureZone1Text =
                tran.GetChildComponent<CaltariaTextExt>(
                    "CaptureAcitivityOpen/CaptureZoneDescriptionRoot/CaptureZone1DescriptionText");
            var captureZone2Text =
                tran.GetChildComponent<CaltariaTextExt>(
                    "CaptureAcitivityOpen/CaptureZoneDescriptionRoot/CaptureZone2DescriptionText");
            var captureZone3Text =
                tran.GetChildComponent<CaltariaTextExt>(
                    "CaptureAcitivityOpen/CaptureZoneDescriptionRoot/CaptureZone3DescriptionText");
            captureZoneDescriptionTextExts.Add(captureZone1Text);
            captureZoneDescriptionTextExts.Add(captureZone2Text);
            captureZoneDescriptionTextExts.Add(captureZone3Text);
            capturePointImages =
                tran.GetChildComponents<Image>("CaptureAcitivityOpen/CaptureZonePointStateRoot/");

            currentStateDescritpionTextExt =
                tran.GetChildComponent<CaltariaTextExt>("CaptureAcitivityOpen/CurrentStateDescritpionText");
            extraBonusDescriptionTextExt =
                tran.GetChildComponent<CaltariaTextExt>("CaptureAcitivityOpen/ExtraBonusDescriptionText");
        }
        public override void SetContent(object data = null)
        {
            var isCrossWarServerActivitySeasonOpen
                = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                IsCrossServerWarsOpened();
            if (isCrossWarServerActivitySeasonOpen)
            {
                UpdateUIForCrossWarServerActivitySeason();
            }
            else
            {
                UpdateUIForCrossWarServerBossDungeon();
            }
            // The countdown gets the method, not a computed time, so it can get the value again
            // later; this runs in both layouts.
            activityCountdownPanel.SetContent(new ActivityCountdownPanel.Data()
            {
                nextStartTimeGetter = GetActivityNextStartTime
            });
        }

        private void UpdateUIForCrossWarServerBossDungeon()
        {
            bossActivityOpenTransform.gameObject.SetActiveEfficiently(true);
            captureAcitivityOpenTransform.gameObject.SetActiveEfficiently(false);

            // Dungeon layout: the title asks for the next activity start, and the time text below
            // shows the next capture season, not the dungeon.
            activityTitleTextExt.SetLocaleKey("xia_ci_huo_dong_kai_shi_shi_jian");


            var activityOpenTimesDescription =GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance
                .GetBossDungeonActivityOpenTimesDescription();
            bossActitvityTimeTextExt.SetText(activityOpenTimesDescription);

            var activityNextTimeDescription
                = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                GetNextCaptureActivitySeasonDataDescription();
            actitvityTimeTextExt.SetText(activityNextTimeDescription);
        }

        private void UpdateUIForCrossWarServerActivitySeason()
        {
            bossActivityOpenTransform.gameObject.SetActiveEfficiently(false);
            captureAcitivityOpenTransform.gameObject.SetActiveEfficiently(true);
            // Whether the war is being held picks the title and text: its end time while it is
            // held, its start time otherwise.
            var isCrossWarHolding = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsCrossServerWarHolding();
            var warPlayerInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                GetWarPlayerInfo();

            if (isCrossWarHolding)
            {
                activityTitleTextExt.SetLocaleKey("kuo_fu_zheng_duo_zhan_jie_shu_shi_jian");
                var activityCaptureDurationText
               = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
               GetCaptureActivityEndTimeDescription();
                actitvityTimeTextExt.SetText(activityCaptureDurationText);
            }
            else
            {
                activityTitleTextExt.SetLocaleKey("kuo_fu_zheng_duo_zhan_kai_shi_shi_jian");
                var activityCaptureDurationText
                    = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                    GetCaptureActivityStartTimeDescription();
                actitvityTimeTextExt.SetText(activityCaptureDurationText);
            }

            // Without war player info, each zone shows a placeholder and both lower texts are
            // emptied; the point images and the timer are left as they were.
            if (warPlayerInfo == null)
            {
                for (var i = 0; i < captureZoneDescriptionTextExts.Count; i++)
                {
                    captureZoneDescriptionTextExts[i].SetLocaleKey("zan_wu_shu_ju");
                }

                extraBonusDescriptionTextExt.SetText(string.Empty);
                currentStateDescritpionTextExt.SetText(string.Empty);
            }
            else
            {
                var teams = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                    GetAllMyTeams();
                // teams.Count must not exceed the three zone texts and the point images, because
                // both are indexed by i.
                for (var i = 0; i < teams.Count; i++)
                {
                    var team = teams[i];
                    // An empty team and a team not on a resource point both show the empty circle
                    // and the "not captured" text. The key suffix is 1-based: team 0 reads
                    // cross_team_no_capture_1.
                    if (team.mechaId.Count == 0)
                    {
                        capturePointImages[i].sprite = CrossServerWarUtil.GetEmptyLittleCircleImage();
                        var description = Localization.GetTextByKey("cross_team_no_capture_" + (i + 1)) +
                                          Localization.GetTextByKey("wei_zhan_ling_wu");
                        captureZoneDescriptionTextExts[i].SetText(description);
                        continue;
                    }
                    if (team.mechaId.Count > 0 && !CrossServerWarUtil.IsTeamCaptureResourcePoint(team))
                    {
                        capturePointImages[i].sprite = CrossServerWarUtil.GetEmptyLittleCircleImage();
                        var description = Localization.GetTextByKey("cross_team_no_capture_" + (i + 1)) +
                                          Localization.GetTextByKey("wei_zhan_ling_wu");
                        captureZoneDescriptionTextExts[i].SetText(description);
                        continue;
                    }
                    var resourceInfo =
                        GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                        GetResourceInfo(team.resourceId);

                    if (resourceInfo != null)
                    {
                        // The text joins the team prefix with the area name, the amount produced
                        // and the output interval in minutes.
                        capturePointImages[i].sprite = CrossServerWarUtil.GetLittleCircleImage(resourceInfo);
                        var areaName = CrossServerWarUtil.GetAreaName(resourceInfo.resourceId, resourceInfo.areaType);
                        var outputNum = CrossServerWarUtil.GetResourceOutputCurrencyNum(resourceInfo.resourceId);
                        var outputMinuteTime = CrossServerWarUtil.GetResourceOutputTime(resourceInfo.resourceId);
                        var description = Localization.GetTextByKey("cross_team_capture_" + (i + 1)) +
                                          Localization.GetTextFormatEx("yi_zhan_ling_format", areaName,
                                              outputNum, outputMinuteTime);
                        captureZoneDescriptionTextExts[i].SetText(description);

                    }
                    else
                    {
                        // With no resource record, only the circle is reset; the zone text keeps
                        // its previous value, and an error is logged.
                        capturePointImages[i].sprite = CrossServerWarUtil.GetEmptyLittleCircleImage();
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("SetContent|有队伍有资源点，但是找不到资源点数据实体|resouceId=" + team.resourceId);
                        }
                    }
                }
                // Stored for Update. The timer is set to 0.5 so the next refresh comes half a
                // second after this one.
                mySpecialGroupInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                    GetMySpecialGroupInfo();
                UpdateSpecialGroupInfo();
                updateTimer = 0.5F;

                // Shows the points gained and the points lost by the player.
                var currentDescription
                    = Localization.GetTextFormatEx("dang_qian_shou_yi_bei_qiang_qing_kuang_format", warPlayerInfo.getPoint,
                        warPlayerInfo.lostPoint);
                currentStateDescritpionTextExt.SetText(currentDescription);
            }


        }

        public override void RefreshContent()
        {
            
        }

        public override void ClearContent()
        {
            
        }

        private void OnClickedFightArrayButton()
        {
            var lineupData = new CrossServerWarLineupSettingWindow.Data()
            {
                mode = CrossServerWarLineupSettingMode.OnlyEdit
            };
            CaltariaWinManager.Show<CrossServerWarLineupSettingWindow>(lineupData);
        }

        private void OnClickedFightReportButton()
        {
            CaltariaWinManager.Show<CrossServerWarGuardLogWindow>(null);
        }

        private void OnClickedRankButton()
        {
            CaltariaWinManager.Show<CrossServerWarRankingWindow>(null);
        }

        private void OnClickedRewardButton()
        {
            CaltariaWinManager.Show<CrossServerWarRewardWindow>(null);
        }

        private void OnClickedRuleButton()
        {
            var rule = new RuleRankEntity()
            {
                titleCn = Localization.GetTextByKey("kua_fu_zheng_duo_gui_ze_shuo_ming"),
                titleEn = "Rule",
                rules = Localization.GetTextByKey("kua_fu_zheng_duo_gui_ze_shuo_ming_wen_ben")
            };
            CaltariaWinManager.Show<CommonRuleTextDialog>(new CommonRuleTextDialog.Data()
            {
                entity = rule
            });
        }

        private void UpdateSpecialGroupInfo()
        {
            // An Item1 of zero or less clears the bonus text.
            if (mySpecialGroupInfo.Item1 > 0)
            {
                var output = CrossServerWarUtil.GetSpecialGroupOutput(mySpecialGroupInfo);
				var outputTime = CrossServerWarUtil.GetGroupEarningOutputTime(mySpecialGroupInfo.Item1);
                var totalTime = CrossServerWarUtil.GetGroupEarningTotalTime(mySpecialGroupInfo.Item1);

                // Without war player info, the full duration is shown as the time left.
                var restTime = totalTime;

                var warPlayerInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                    GetWarPlayerInfo();
                if (warPlayerInfo != null)
                {
                    // serverTime and specialActiveTime are divided by 1000 to get seconds. For
                    // example, totalTime 3600 with activation 1,000,000 ms ago gives passSeconds
                    // 1000 and restTime 2600. The result is clamped at 0, so an expired bonus
                    // hides the text.
                    var passSeconds = (int)((TimeUtil.serverTime - warPlayerInfo.specialActiveTime) / 1000);
                    restTime = System.Math.Max(totalTime - passSeconds, 0);
                }

                if (restTime > 0)
                {
                    extraBonusDescriptionTextExt.SetText(
                   Localization.GetTextFormatEx("yi_ji_huo_e_wai_shou_yi_template", output.Item1, outputTime
                       , output.Item2, restTime));
                }
                else
                {
                    extraBonusDescriptionTextExt.SetText(string.Empty);
                }

            }
            else
            {
                extraBonusDescriptionTextExt.SetText(string.Empty);
            }
        }

        /// <summary>
        /// Returns 0 when there is no season info; otherwise it returns the start time that
        /// GetNextStartTime writes to its out parameter.
        /// </summary>
        private long GetActivityNextStartTime()
        {
            var warSeasonInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.
                GetWarSeasonInfo();
            if(warSeasonInfo == null)
            {
                return 0;
            }

            var isCrossWarHolding
                   = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsCrossServerWarHolding();

            // While the war is held, the search first covers the current season from startDate to
            // endDate with the regular open times. If GetNextStartTime returns false, it moves to
            // the gap from endDate to endDate plus the interval, using the copy open times.
            if (isCrossWarHolding)
            {
                var captureActivityOpenTimes = CrossServerWarUtil.GetCrossAcitvityStartEndTimes();
                long startTime = 0;
                var isTodayOpen = ServerTimeUtil.GetNextStartTime(warSeasonInfo.startDate,
                    warSeasonInfo.endDate, captureActivityOpenTimes, out startTime);

                //是否是当天开启的活动
                if (!isTodayOpen)
                {
                    var intervalTime = CrossServerWarUtil.GetCrossActivityIntervalTime();
                    var nextActivityOpenTime = warSeasonInfo.endDate + intervalTime;
                    var captureActivityCopyTimes = CrossServerWarUtil.GetCrossCopyAcitvityStartEndTimes();
                    ServerTimeUtil.GetNextStartTime(warSeasonInfo.endDate, nextActivityOpenTime,
                        captureActivityCopyTimes, out startTime);
                }

                return startTime;
            }
            else
            {
                // When the war is not held, the order is reversed. The search first covers the gap
                // after endDate with the copy open times. If that returns false, it covers the
                // next season, from nextActivityOpenTime for the activity's duration, with the
                // regular times.
                var intervalTime = CrossServerWarUtil.GetCrossActivityIntervalTime();
                var nextActivityOpenTime = warSeasonInfo.endDate + intervalTime;
                var captureActivityCopyTimes = CrossServerWarUtil.GetCrossCopyAcitvityStartEndTimes();
                long startTime = 0;
                var isTodayOpen = ServerTimeUtil.GetNextStartTime(warSeasonInfo.endDate,
                    nextActivityOpenTime, captureActivityCopyTimes, out startTime);

                //是否是当天开启的活动
                if (!isTodayOpen)
                {
                    var activityContinueTime = CrossServerWarUtil.GetCrossActivityContinueTime();
                    var activityNextStopTime = nextActivityOpenTime + activityContinueTime;
                    var captureActivityOpenTimes = CrossServerWarUtil.GetCrossAcitvityStartEndTimes();
                    ServerTimeUtil.GetNextStartTime(nextActivityOpenTime, activityNextStopTime,
                        captureActivityOpenTimes, out startTime);
                }

                return startTime;
            }
         
        }


        /// <summary>
        /// Starts at 0, so the first Update refreshes at once. Before SetContent,
        /// mySpecialGroupInfo has Item1 0, so that refresh only clears the bonus text.
        /// </summary>
        private float updateTimer;

        private void Update()
        {
            // Unscaled time keeps the countdown independent of Time.timeScale.
            updateTimer -= Time.unscaledDeltaTime;

            if (updateTimer <= 0)
            {
                UpdateSpecialGroupInfo();
                // Adding 0.5 instead of resetting keeps the average cadence. For example, after a
                // 1.2 s frame the timer is -1.2 + 0.5 = -0.7, so it fires again on the next frame.
                updateTimer += 0.5F;
            }
        }
    }
}
