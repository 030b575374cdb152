/*
 * Maps fixed jump-point keys to jump-code strings, and runs queued window-push commands in
 * priority order. FixedJumpPointUtil has one getter per key. Each getter looks its key up in the
 * TuiFixedjumppointmapping4ProtoArrayCsvHelper table and returns the row's jumpCode. When no row
 * exists, it logs an error and returns a hard-coded fallback. CaltariaSysWinPushingManager keeps
 * one list of AbstractWinPushingCommand objects and re-sorts it highest priority first whenever a
 * command is added. Its Update pass runs every command whose CheckIfItCanExecute is true and then
 * drops the ones it ran, so a command can wait in the list across frames until it is ready.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.UI.WinPushing;

namespace Telderix.UI
{
    /// <summary>
    /// 固定跳转点工具类。
    /// </summary>
    public static class FixedJumpPointUtil
    {

        /// <summary>
        /// 获取配置 PveFightEnd.DefaultNewLevelOpen
        /// </summary>
        /// <returns></returns>
        public static string GetPveFightEndDefaultNewLevelOpenJumpCode()
        {
            // Every getter in this class has the same shape: a lookup by a fixed string key, the
            // configured jumpCode when a row is found, and otherwise an error log plus a built-in
            // fallback. Only a missing row triggers the fallback; a row whose jumpCode is empty or
            // null is returned unchanged. Nothing is cached here, so a missing row logs again on
            // every call.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("PveFightEnd.DefaultNewLevelOpen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                // The log tag names the method with a JumpString suffix instead of JumpCode, so
                // search logs for that text together with the key written after key=.
                Debug.LogError($"GetPveFightEndDefaultNewLevelOpenJumpString|找不到配置|key=PveFightEnd.DefaultNewLevelOpen");
                // This fallback is a template, not a finished code: the {0} is not filled in here,
                // so the returned string still contains it. Formatted with string.Format and the
                // value 3, it would read pve|chapterId=3.
                return "pve|chapterId={0}";
            }
        }


        /// <summary>
        /// 获取配置 PveFightEnd.DefaultReopen
        /// </summary>
        /// <returns></returns>
        public static string GetPveFightEndDefaultReopenJumpCode()
        {
            // Same pattern as the new-level getter, but this fallback has two segments joined by
            // '#' and ends on pvelevelmap with a {0} placeholder for level.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("PveFightEnd.DefaultReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetPveFightEndDefaultReopenJumpString|找不到配置|key=PveFightEnd.DefaultReopen");
                return "pve#pvelevelmap|level={0}";
            }
        }


        /// <summary>
        /// 获取配置 ArenaFightEnd.DefaultReopen
        /// </summary>
        /// <returns></returns>
        public static string GetArenaFightEndDefaultReopenJumpCode()
        {
            // The arena, boss, star-craft, expedition, ranking-season and unlimited-mine default
            // reopen getters all fall back to arenachoose followed by one '#' segment naming the
            // mode.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("ArenaFightEnd.DefaultReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetArenaFightEndDefaultReopenJumpString|找不到配置|key=ArenaFightEnd.DefaultReopen");
                return "arenachoose#arena";
            }
        }


        /// <summary>
        /// 获取配置 BossFightEnd.DefaultReopen
        /// </summary>
        /// <returns></returns>
        public static string GetBossFightEndDefaultReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("BossFightEnd.DefaultReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetBossFightEndDefaultReopenJumpString|找不到配置|key=BossFightEnd.DefaultReopen");
                // This fallback differs from the arena one only in the segment after '#'; only the
                // table row for this key can change the rest.
                return "arenachoose#boss";
            }
        }


        /// <summary>
        /// 获取配置 StarCraftFightEnd.DefaultReopen
        /// </summary>
        /// <returns></returns>
        public static string GetStarCraftFightEndDefaultReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("StarCraftFightEnd.DefaultReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetStarCraftFightEndDefaultReopenJumpString|找不到配置|key=StarCraftFightEnd.DefaultReopen");
                return "arenachoose#starcraft";
            }
        }


        /// <summary>
        /// 获取配置 ExpeditionFightEnd.DefaultReopen
        /// </summary>
        /// <returns></returns>
        public static string GetExpeditionFightEndDefaultReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("ExpeditionFightEnd.DefaultReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetExpeditionFightEndDefaultReopenJumpString|找不到配置|key=ExpeditionFightEnd.DefaultReopen");
                return "arenachoose#expedition";
            }
        }


        /// <summary>
        /// 获取配置 RankingSeasonFightEnd.DefaultReopen
        /// </summary>
        /// <returns></returns>
        public static string GetRankingSeasonFightEndDefaultReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("RankingSeasonFightEnd.DefaultReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetRankingSeasonFightEndDefaultReopenJumpString|找不到配置|key=RankingSeasonFightEnd.DefaultReopen");
                return "arenachoose#rankingseason";
            }
        }


        /// <summary>
        /// 获取配置 UnlimitedMineFightEnd.DefaultReopen
        /// </summary>
        /// <returns></returns>
        public static string GetUnlimitedMineFightEndDefaultReopenJumpCode()
        {
            // The default unlimited-mine reopen stops at the main mine screen; the occupy and
            // revenge variants below extend the same path with more segments.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("UnlimitedMineFightEnd.DefaultReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetUnlimitedMineFightEndDefaultReopenJumpString|找不到配置|key=UnlimitedMineFightEnd.DefaultReopen");
                return "arenachoose#unlimitedminemain";
            }
        }


        /// <summary>
        /// 获取配置 UnlimitedMineFightEnd.OccupyReopen
        /// </summary>
        /// <returns></returns>
        public static string GetUnlimitedMineFightEndOccupyReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("UnlimitedMineFightEnd.OccupyReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetUnlimitedMineFightEndOccupyReopenJumpString|找不到配置|key=UnlimitedMineFightEnd.OccupyReopen");
                // The fallback uses two placeholders, and {0} appears twice. Under composite
                // formatting, the first argument fills both mineAreaId slots and the second fills
                // minePointId. With 5 and 12, the last segment reads
                // unlimitedminepoint|mineAreaId=5;minePointId=12.
                return "arenachoose#unlimitedminemain#unlimitedminedetail|mineAreaId={0}#unlimitedminepoint|mineAreaId={0};minePointId={1}";
            }
        }


        /// <summary>
        /// 获取配置 UnlimitedMineFightEnd.RevengetReopen
        /// </summary>
        /// <returns></returns>
        public static string GetUnlimitedMineFightEndRevengetReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("UnlimitedMineFightEnd.RevengetReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetUnlimitedMineFightEndRevengetReopenJumpString|找不到配置|key=UnlimitedMineFightEnd.RevengetReopen");
                // Only {0} appears here, for the mine area, and the trailing segments carry no
                // parameters, so formatting this fallback needs a single argument.
                return "arenachoose#unlimitedminemain#unlimitedminedetail|mineAreaId={0}#unlimitedmineguardlog#unlimitedminereveng";
            }
        }


        /// <summary>
        /// 获取配置 CrossServerWarFightEnd.CaptureReopen
        /// </summary>
        /// <returns></returns>
        public static string GetCrossServerWarFightEndCaptureReopenJumpCode()
        {
            // The capture and boss-dungeon reopen getters share the same fallback,
            // arenachoose#crossServerWar; their results differ only when the table rows for their
            // two keys differ.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("CrossServerWarFightEnd.CaptureReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetCrossServerWarFightEndCaptureReopenJumpString|找不到配置|key=CrossServerWarFightEnd.CaptureReopen");
                return "arenachoose#crossServerWar";
            }
        }


        /// <summary>
        /// 获取配置 CrossServerWarFightEnd.BossDungeonReopen
        /// </summary>
        /// <returns></returns>
        public static string GetCrossServerWarFightEndBossDungeonReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("CrossServerWarFightEnd.BossDungeonReopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetCrossServerWarFightEndBossDungeonReopenJumpString|找不到配置|key=CrossServerWarFightEnd.BossDungeonReopen");
                return "arenachoose#crossServerWar";
            }
        }


        /// <summary>
        /// 获取配置 DefendBaseQuit.Reopen
        /// </summary>
        /// <returns></returns>
        public static string GetDefendBaseQuitReopenJumpCode()
        {
            // The three defend-base getters differ only in requiredSelectLevelWin. Quit and
            // won-stop fall back to 0 and won-continue falls back to 1, so won-continue is the
            // only one whose fallback sets that flag.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("DefendBaseQuit.Reopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetDefendBaseQuitReopenJumpString|找不到配置|key=DefendBaseQuit.Reopen");
                return "experiencechoose#guardbase|requiredSelectLevelWin=0";
            }
        }


        /// <summary>
        /// 获取配置 DefendBaseWonContinue.Reopen
        /// </summary>
        /// <returns></returns>
        public static string GetDefendBaseWonContinueReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("DefendBaseWonContinue.Reopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetDefendBaseWonContinueReopenJumpString|找不到配置|key=DefendBaseWonContinue.Reopen");
                return "experiencechoose#guardbase|requiredSelectLevelWin=1";
            }
        }


        /// <summary>
        /// 获取配置 DefendBaseWonStop.Reopen
        /// </summary>
        /// <returns></returns>
        public static string GetDefendBaseWonStopReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("DefendBaseWonStop.Reopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetDefendBaseWonStopReopenJumpString|找不到配置|key=DefendBaseWonStop.Reopen");
                return "experiencechoose#guardbase|requiredSelectLevelWin=0";
            }
        }


        /// <summary>
        /// 获取配置 TrailWon.Repone
        /// </summary>
        /// <returns></returns>
        public static string GetTrailWonReponeJumpCode()
        {
            // The lookup id is TrailWon.Repone exactly as written. GetById receives this literal,
            // so the table row must carry the same id or the fallback is returned.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("TrailWon.Repone");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetTrailWonReponeJumpString|找不到配置|key=TrailWon.Repone");
                return "experiencechoose#trial";
            }
        }


        /// <summary>
        /// 获取配置 TrailQuit.Repone
        /// </summary>
        /// <returns></returns>
        public static string GetTrailQuitReponeJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("TrailQuit.Repone");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetTrailQuitReponeJumpString|找不到配置|key=TrailQuit.Repone");
                // The quit fallback goes one segment deeper than the won fallback and ends on
                // triallevelinfo after the trial screen.
                return "experiencechoose#trial#triallevelinfo";
            }
        }


        /// <summary>
        /// 获取配置 GuildFightEnd.Reopen
        /// </summary>
        /// <returns></returns>
        public static string GetGuildFightEndReopenJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("GuildFightEnd.Reopen");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetGuildFightEndReopenJumpString|找不到配置|key=GuildFightEnd.Reopen");
                // This fallback is a single segment with no '#' and no parameters.
                return "corpsboss";
            }
        }


        /// <summary>
        /// 获取配置 RankTabMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetRankTabMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            // The getters from here down to the recommend-mecha one use keys ending in
            // PVEFightReopenBottomWindow. Their fallbacks point at commander, package or mechas
            // screens, mostly with a parameter after '|'.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("RankTabMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetRankTabMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=RankTabMaterialFinder.PVEFightReopenBottomWindow");
                // The value here is subEquipWin=1; the equip star-up and polish getters fall back
                // to 2 and 3, so each of these three keys yields a different subEquipWin value
                // when unconfigured.
                return "commander|subEquipWin=1";
            }
        }


        /// <summary>
        /// 获取配置 TitleTabMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetTitleTabMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("TitleTabMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetTitleTabMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=TitleTabMaterialFinder.PVEFightReopenBottomWindow");
                // This fallback keeps a {0} for type, unlike the commander fallbacks around it,
                // which carry literal values.
                return "package|type={0}";
            }
        }


        /// <summary>
        /// 获取配置 EquipLvUpPanelMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetEquipLvUpPanelMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("EquipLvUpPanelMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetEquipLvUpPanelMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=EquipLvUpPanelMaterialFinder.PVEFightReopenBottomWindow");
                // This fallback uses type=0 instead of subEquipWin, so the equip level-up fallback
                // selects by a different parameter than its commander neighbours.
                return "commander|type=0";
            }
        }


        /// <summary>
        /// 获取配置 EquipStarUpPanelMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetEquipStarUpPanelMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("EquipStarUpPanelMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetEquipStarUpPanelMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=EquipStarUpPanelMaterialFinder.PVEFightReopenBottomWindow");
                return "commander|subEquipWin=2";
            }
        }


        /// <summary>
        /// 获取配置 PolishPanelMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetPolishPanelMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("PolishPanelMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetPolishPanelMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=PolishPanelMaterialFinder.PVEFightReopenBottomWindow");
                return "commander|subEquipWin=3";
            }
        }


        /// <summary>
        /// 获取配置 MechaAptitudePolishMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetMechaAptitudePolishMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            // The mecha-finder fallbacks share the mechas#mechadetail path and vary only in the
            // parameter after '|': attBaptization=1 here, then type=2, type=1 and type=3 for the
            // crystal, level and star-up getters.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaAptitudePolishMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaAptitudePolishMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=MechaAptitudePolishMaterialFinder.PVEFightReopenBottomWindow");
                return "mechas#mechadetail|attBaptization=1";
            }
        }


        /// <summary>
        /// 获取配置 MechaCrystalMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetMechaCrystalMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaCrystalMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaCrystalMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=MechaCrystalMaterialFinder.PVEFightReopenBottomWindow");
                return "mechas#mechadetail|type=2";
            }
        }


        /// <summary>
        /// 获取配置 MechaLevelMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetMechaLevelMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaLevelMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaLevelMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=MechaLevelMaterialFinder.PVEFightReopenBottomWindow");
                return "mechas#mechadetail|type=1";
            }
        }


        /// <summary>
        /// 获取配置 MechaStarUpMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetMechaStarUpMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaStarUpMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaStarUpMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=MechaStarUpMaterialFinder.PVEFightReopenBottomWindow");
                return "mechas#mechadetail|type=3";
            }
        }


        /// <summary>
        /// 获取配置 MechaResonateMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetMechaResonateMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaResonateMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaResonateMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=MechaResonateMaterialFinder.PVEFightReopenBottomWindow");
                // The resonate fallback stops at mechadetail with no parameter at all.
                return "mechas#mechadetail";
            }
        }


        /// <summary>
        /// 获取配置 MechaShowMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetMechaShowMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaShowMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaShowMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=MechaShowMaterialFinder.PVEFightReopenBottomWindow");
                // The show and recommend-mecha getters both fall back to the bare mechas screen.
                return "mechas";
            }
        }


        /// <summary>
        /// 获取配置 PackageWindowPropFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetPackageWindowPropFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("PackageWindowPropFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetPackageWindowPropFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=PackageWindowPropFinder.PVEFightReopenBottomWindow");
                // This fallback has two parameters separated by ';': objectId takes the {0}
                // placeholder and showFinderWin is fixed at 1.
                return "package|objectId={0};showFinderWin=1";
            }
        }


        /// <summary>
        /// 获取配置 MechaRecommendMechaMaterialFinder.PVEFightReopenBottomWindow
        /// </summary>
        /// <returns></returns>
        public static string GetMechaRecommendMechaMaterialFinderPVEFightReopenBottomWindowJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaRecommendMechaMaterialFinder.PVEFightReopenBottomWindow");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaRecommendMechaMaterialFinderPVEFightReopenBottomWindowJumpString|找不到配置|key=MechaRecommendMechaMaterialFinder.PVEFightReopenBottomWindow");
                return "mechas";
            }
        }


        /// <summary>
        /// 获取配置 ActivityDaShengGuiLai.ToVip
        /// </summary>
        /// <returns></returns>
        public static string GetActivityDaShengGuiLaiToVipJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("ActivityDaShengGuiLai.ToVip");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetActivityDaShengGuiLaiToVipJumpString|找不到配置|key=ActivityDaShengGuiLai.ToVip");
                // This fallback fixes vipLevel to the literal 8, while the main-window VIP getter
                // below leaves vipLevel as {0} for its caller's value.
                return "vip|vipLevel=8";
            }
        }


        /// <summary>
        /// 获取配置 MianWindowVipButton.ToVip
        /// </summary>
        /// <returns></returns>
        public static string GetMianWindowVipButtonToVipJumpCode()
        {
            // The key is spelled MianWindowVipButton.ToVip, and the lookup uses that exact id.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MianWindowVipButton.ToVip");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMianWindowVipButtonToVipJumpString|找不到配置|key=MianWindowVipButton.ToVip");
                return "vip|vipLevel={0}";
            }
        }


        /// <summary>
        /// 获取配置 MechaGrowthCulture.ToDonationOfCorps
        /// </summary>
        /// <returns></returns>
        public static string GetMechaGrowthCultureToDonationOfCorpsJumpCode()
        {
            // The corps donation and join-in fallbacks are single-segment codes with no
            // parameters.
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaGrowthCulture.ToDonationOfCorps");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaGrowthCultureToDonationOfCorpsJumpString|找不到配置|key=MechaGrowthCulture.ToDonationOfCorps");
                return "corpsdonation";
            }
        }


        /// <summary>
        /// 获取配置 MechaGrowthCulture.ToJoinInCorps
        /// </summary>
        /// <returns></returns>
        public static string GetMechaGrowthCultureToJoinInCorpsJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaGrowthCulture.ToJoinInCorps");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaGrowthCultureToJoinInCorpsJumpString|找不到配置|key=MechaGrowthCulture.ToJoinInCorps");
                return "corpsjoinin";
            }
        }


        /// <summary>
        /// 获取配置 MechaShow.ForActiveMaterial
        /// </summary>
        /// <returns></returns>
        public static string GetMechaShowForActiveMaterialJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("MechaShow.ForActiveMaterial");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetMechaShowForActiveMaterialJumpString|找不到配置|key=MechaShow.ForActiveMaterial");
                // This fallback starts at mechadetail without the mechas segment used by the
                // finder fallbacks, and it holds two parameters, with {0} standing for mechaId.
                return "mechadetail|type=3;mechaId={0}";
            }
        }


        /// <summary>
        /// 获取配置 PVESweep.ToEnergyCubeFactory
        /// </summary>
        /// <returns></returns>
        public static string GetPVESweepToEnergyCubeFactoryJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("PVESweep.ToEnergyCubeFactory");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetPVESweepToEnergyCubeFactoryJumpString|找不到配置|key=PVESweep.ToEnergyCubeFactory");
                // This is a single-segment fallback whose type value is a literal, so it needs no
                // formatting.
                return "rewardhall|type=4";
            }
        }


        /// <summary>
        /// 获取配置 UnlimitedMine.InviteFriend
        /// </summary>
        /// <returns></returns>
        public static string GetUnlimitedMineInviteFriendJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("UnlimitedMine.InviteFriend");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetUnlimitedMineInviteFriendJumpString|找不到配置|key=UnlimitedMine.InviteFriend");
                // Like the sweep fallback above, this is one segment with a fixed type and no
                // placeholder.
                return "friends|type=2";
            }
        }


        /// <summary>
        /// 获取配置 RewardHallCubeDetail.ToSweep
        /// </summary>
        /// <returns></returns>
        public static string GetRewardHallCubeDetailToSweepJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("RewardHallCubeDetail.ToSweep");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetRewardHallCubeDetailToSweepJumpString|找不到配置|key=RewardHallCubeDetail.ToSweep");
                // requiredSweep=1 is the only parameter; the energy-cube getter below falls back
                // to pvelevelmap without it.
                return "pvelevelmap|requiredSweep=1";
            }
        }


        /// <summary>
        /// 获取配置 EnergyCubeView.ToSweep
        /// </summary>
        /// <returns></returns>
        public static string GetEnergyCubeViewToSweepJumpCode()
        {
            var bean = TuiFixedjumppointmapping4ProtoArrayCsvHelper.GetById("EnergyCubeView.ToSweep");
            if (bean != null)
            {
                return bean.jumpCode;
            }
            else
            {
                Debug.LogError($"GetEnergyCubeViewToSweepJumpString|找不到配置|key=EnergyCubeView.ToSweep");
                // This plain pvelevelmap fallback has no parameters, so it can be used as
                // returned.
                return "pvelevelmap";
            }
        }
    }

    /// <summary>
    /// 系统窗口推栈器
    /// </summary>
    public class CaltariaSysWinPushingManager : GecaoMonoBehaviourSingleton4UnityScene<CaltariaSysWinPushingManager>
    {

        /// <summary>
        /// Does no setup; the command list comes from its field initializer, which runs before this
        /// body.
        /// </summary>
        public CaltariaSysWinPushingManager()
        {
        }

        /// <summary>
        /// 添加一个推栈指令，并按优先级从高到低排序
        /// </summary>
        /// <param name="newCmd"></param>
        public void AddNewPushingCommand(AbstractWinPushingCommand newCmd)
        {
            // Commands are stored by reference. Adding the same instance twice leaves two entries,
            // and both may execute in the same frame.
            winPushingCommands.Add(newCmd);
            // The comparison is negated, so higher priority sorts first: priorities 1, 5, 3 end as
            // 5, 3, 1. List.Sort is not stable, so commands with equal priority may not keep the
            // order in which they were added.
            winPushingCommands.Sort((a, b) =>
            {
                return -a.GetPriority().CompareTo(b.GetPriority());
            });
        }

        /// <summary>
        /// 每帧执行可以执行的推栈指令，并将已执行的指令移除
        /// </summary>
        void Update()
        {
            // Skips allocating the executed list on frames when nothing is queued.
            if (winPushingCommands.Count > 0)
            {
                // Executed commands are collected first and removed after the loop. Removing
                // inside the index loop would shift later entries down and skip the one after each
                // removal.
                var executedCmds = new List<AbstractWinPushingCommand>();
                for (var i = 0; i < winPushingCommands.Count; i++)
                {
                    // Every ready command runs this frame, highest priority first. Priority sets
                    // the order within the frame; it does not hold back lower-priority commands
                    // that are also ready. A command that is not ready stays in the list and is
                    // checked again next frame.
                    if (winPushingCommands[i].CheckIfItCanExecute())
                    {
                        var currentCommand = winPushingCommands[i];
                        currentCommand.Execute();
                        executedCmds.Add(currentCommand);
                    }
                }

                // Remove takes out one matching entry per call, so an instance queued twice and
                // run twice is removed twice.
                for (var i = 0; i < executedCmds.Count; i++)
                {
                    winPushingCommands.Remove(executedCmds[i]);
                }
            }
        }

        /// <summary>
        /// 是否包含推栈指令
        /// </summary>
        /// <param name="excludedWinCmd"></param>
        /// <returns></returns>
        public bool IsContainCommand(string excludedWinCmd)
        {
            // A linear scan over the queued commands that returns on the first match; an empty
            // list gives false.
            for (var i = 0; i < winPushingCommands.Count; i++)
            {
                // Matches on the runtime type's short Name, without its namespace, so callers pass
                // a bare class name such as the result of nameof. A subclass instance does not
                // match its base class's name.
                if (winPushingCommands[i].GetType().Name == excludedWinCmd)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 按优先级排序的推栈指令列表
        /// </summary>
        private readonly List<AbstractWinPushingCommand> winPushingCommands = new List<AbstractWinPushingCommand>();
    }
    
}
