/*
 * Sends one-time new-player action logs and generic action-log uploads to the server through a
 * CommonNet instance created in Init. Each TryReport method other than TryReportGuideStepDone
 * follows the same path. It checks its conditions, asks CommonUtil for a filled
 * NewPlayerLogEventEntity and passes it to CommonUploadActionLog. It then sets a login persistence
 * option keyed by the event string, so later calls skip it. Most also require the player level to
 * be at or below a configured maximum, and the PVE ones require the current fight to match a
 * beginner level row. Every TryReport method catches all exceptions and logs them only when error
 * logging is enabled.
 */
using UnityEngine;
using System;
using Telderix.Common;
using Telderix.Net;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.configs;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.pk;
using ProtoBuf;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using net.telderix.utils;

namespace Telderix.UI
{
    public class CommonManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>
    {
        /// <summary>
        /// Created in Init and used by every upload in this class, so Init must have run before any
        /// report or upload call.
        /// </summary>
        CommonNet net;
        protected override void Init()
        {
            base.Init();
            net = new CommonNet();
        }

        #region 玩家行为日志

        /// <summary>
        /// 尝试汇报 UnityEngine.SceneManagement.SceneManager.GetActiveScene().name | CGPlayFullWindow | {"event" : "first_play_CGPlayFullWindow"} | triggerDateTime
        /// </summary>
        public void TryReportFirstPlayCGWindow()
        {
            try
            {
                // Reads the option keyed by this event. It is set only after CommonUploadActionLog
                // returns without throwing, so an exception while building or sending the entry
                // leaves it unset and a later call tries again.
                bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.FirstPlayCGWindow);
                if (!hasRecord)
                {
                    var logEntity = CommonUtil.GetLogForFirstPlayCGWindow();
                    CommonUploadActionLog(logEntity);
                    // Marked after the upload call, never before, so a failed upload is not
                    // recorded as done.
                    GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.FirstPlayCGWindow, true);
                }
            }
            catch (Exception e)
            {
                // Exceptions never leave this method; with error logging disabled they vanish
                // without a trace.
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportFirstPlayCGWindow|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 尝试汇报 LoginWindow | Login | {"event" : "displaycreaterolepanel"} | triggerDateTime
        /// </summary>
        public void TryReportDisplayCreateRolePanel()
        {
            try
            {
                // Same one-shot pattern as the CG report, keyed by DisplayCreateRolePanel, with no
                // level check.
                bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.DisplayCreateRolePanel);
                if (!hasRecord)
                {
                    var logEntity = CommonUtil.GetLogForDisplayCreateRolePanel();
                    CommonUploadActionLog(logEntity);
                    GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.DisplayCreateRolePanel, true);
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportDisplayCreateRolePanel|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 尝试汇报 LoginWindow | Login | {"event" : "createrolesuccessed"} | triggerDateTime
        /// </summary>
        public void TryReportCreateRoleSucceed()
        {
            try
            {
                // Level gate: with a configured maximum of 10, a player at level 10 is reported
                // and one at level 11 is not. A skipped report sets no option. If the config value
                // is not numeric, int.Parse throws inside CommonUtil and the catch below logs it.
                int maxTriggerLevel = CommonUtil.GetMaxTriggerLevelForRecordNewPlayerMainAction();
                int playerLevel = UserInfoManager.Instance.GetPlayLevel();
                if (playerLevel <= maxTriggerLevel)
                {
                    // The option is only read once the level gate has passed, so an over-level
                    // player neither reports nor marks the event.
                    bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.CreateRoleSucceed);
                    if (!hasRecord)
                    {
                        var logEntity = CommonUtil.GetLogForCreateRoleSucceed();
                        CommonUploadActionLog(logEntity);
                        GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.CreateRoleSucceed, true);
                    }
                }             
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportCreateRoleSucceed|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 尝试汇报 LoadingCanvas | Loading/BLGameScene | {"event" : "first_loading_for_first_fight_level"} | triggerDateTime
        /// </summary>
        public void TryReportFirstLoadingForFirstFightLevel()
        {
            try
            {
                // Stays false unless the pending scene is a beginner PVE fight on the first
                // beginner level, and nothing is reported while it is false.
                bool isFirstFightLevel = false;
                // Reads the scene parameters queued for display on the game manager singleton
                // rather than the running PkLogicManager fight used by the later PVE reports. A
                // parameter of another type casts to null and skips the check.
                PKPKMainLogicSceneShowParam info = global::net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<net.telderix.common.GecaoshoulieGameManager>.Instance.needShowLogicSceneInfo.serialiableShowParam as PKPKMainLogicSceneShowParam;
                if (info != null && info.fightClass != null)
                {
                    // A fight that is not a PveFightClass casts to null and fails the test below.
                    PveFightClass fightClass = info.fightClass as PveFightClass;
                    // Row 1 of the beginner table supplies the first level id. If the fight is a
                    // PveFightClass and this row is missing, the member access throws and the
                    // catch logs it with no report.
                    var firstLevelInfo = TbeginnerTbeginner4ProtoArrayCsvHelper.GetById(1);
                    // All three conditions are needed: a PVE fight, level id equal to the row's
                    // beginnerLevelId, and IsBeginnerFight true. A replay of the same level id
                    // outside beginner mode does not count.
                    if (fightClass != null && fightClass.GetLevelId() == firstLevelInfo.beginnerLevelId && fightClass.IsBeginnerFight())
                    {
                        isFirstFightLevel = true;
                    }
                }

                if (isFirstFightLevel)
                {
                    int maxTriggerLevel = CommonUtil.GetMaxTriggerLevelForRecordNewPlayerMainAction();
                    int playerLevel = UserInfoManager.Instance.GetPlayLevel();
                    if (playerLevel <= maxTriggerLevel)
                    {
                        bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.FirstLoadingForFirstFightLevel);
                        if (!hasRecord)
                        {
                            var logEntity = CommonUtil.GetLogForFirstLoadingForFirstFightLevel();
                            // Uploads before marking the option, as in the other reports.
                            CommonUploadActionLog(logEntity);
                            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.FirstLoadingForFirstFightLevel, true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportFirstLoadingForFirstFightLevel|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 尝试汇报 BLFightWindow | BLGameScene | {"event" : "enter_first_pve_level"} | triggerDateTime
        /// </summary>
        public void TryReportEnterFirstPVELevel()
        {
            try
            {
                bool isFirstFightLevel = false;
                // When InstanceWithNotCreate returns null the fight is not inspected and nothing
                // is reported.
                if (PkSceneManager.InstanceWithNotCreate != null)
                {
                    // The running fight comes from PkLogicManager; a non-PVE fight casts to null
                    // and fails the test.
                    PveFightClass fightClass = PkLogicManager.GetInstance().fightClass as PveFightClass;
                    var firstLevelInfo = TbeginnerTbeginner4ProtoArrayCsvHelper.GetById(1);
                    if (fightClass != null && fightClass.GetLevelId() == firstLevelInfo.beginnerLevelId && fightClass.IsBeginnerFight())
                    {
                        isFirstFightLevel = true;
                    }
                }

                if (isFirstFightLevel)
                {
                    int maxTriggerLevel = CommonUtil.GetMaxTriggerLevelForRecordNewPlayerMainAction();
                    int playerLevel = UserInfoManager.Instance.GetPlayLevel();
                    if (playerLevel <= maxTriggerLevel)
                    {
                        bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.EnterFirstPVELevel);
                        if (!hasRecord)
                        {
                            var logEntity = CommonUtil.GetLogFoEnterFirstPVELevel();
                            CommonUploadActionLog(logEntity);
                            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.EnterFirstPVELevel, true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportEnterFirstPVELevel|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 尝试汇报 PVEFightResultWindow | BLGameScene | {"event" : "first_pve_level_passed"} | triggerDateTime
        /// </summary>
        public void TryReportFirstPVELevelPassed()
        {
            try
            {
                bool isFirstFightLevel = false;
                if (PkSceneManager.InstanceWithNotCreate != null)
                {
                    // Uses the same level test as TryReportEnterFirstPVELevel. Entering and
                    // passing are told apart only by which method the caller invokes and by their
                    // separate options.
                    PveFightClass fightClass = PkLogicManager.GetInstance().fightClass as PveFightClass;
                    var firstLevelInfo = TbeginnerTbeginner4ProtoArrayCsvHelper.GetById(1);
                    if (fightClass != null && fightClass.GetLevelId() == firstLevelInfo.beginnerLevelId && fightClass.IsBeginnerFight())
                    {
                        isFirstFightLevel = true;
                    }
                }

                if (isFirstFightLevel)
                {
                    int maxTriggerLevel = CommonUtil.GetMaxTriggerLevelForRecordNewPlayerMainAction();
                    int playerLevel = UserInfoManager.Instance.GetPlayLevel();
                    if (playerLevel <= maxTriggerLevel)
                    {
                        // Keyed by FirstPVELevelPassed, independent of the enter option, so either
                        // can be reported without the other.
                        bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.FirstPVELevelPassed);
                        if (!hasRecord)
                        {
                            var logEntity = CommonUtil.GetLogForFirstPVELevelPassed();
                            CommonUploadActionLog(logEntity);
                            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.FirstPVELevelPassed, true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportFirstPVELevelPassed|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 尝试汇报 BLFightWindow | BLGameScene | {"event" : "enter_second_pve_level"} | triggerDateTime
        /// </summary>
        public void TryReportEnterSecondPVELevel()
        {
            try
            {
                bool isSecondFightLevel = false;
                if (PkSceneManager.InstanceWithNotCreate != null)
                {
                    PveFightClass fightClass = PkLogicManager.GetInstance().fightClass as PveFightClass;
                    // Row 2 of the beginner table identifies the second level, where the
                    // first-level reports use row 1.
                    var secondLevelInfo = TbeginnerTbeginner4ProtoArrayCsvHelper.GetById(2);
                    if (fightClass != null && fightClass.GetLevelId() == secondLevelInfo.beginnerLevelId && fightClass.IsBeginnerFight())
                    {
                        isSecondFightLevel = true;
                    }
                }

                if (isSecondFightLevel)
                {
                    int maxTriggerLevel = CommonUtil.GetMaxTriggerLevelForRecordNewPlayerMainAction();
                    int playerLevel = UserInfoManager.Instance.GetPlayLevel();
                    if (playerLevel <= maxTriggerLevel)
                    {
                        bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.EnterSecondPVELevel);
                        if (!hasRecord)
                        {
                            // Builds the entry only after the fight, level and option checks have
                            // all passed.
                            var logEntity = CommonUtil.GetLogForEnterSecondPVELevel();
                            CommonUploadActionLog(logEntity);
                            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.EnterSecondPVELevel, true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportEnterSecondPVELevel|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 尝试汇报 PVEFightResultWindow | BLGameScene | {"event" : "second_pve_level_passed"} | triggerDateTime
        /// </summary>
        public void TryReportSecondPVELevelPassed()
        {
            try
            {
                bool isSecondFightLevel = false;
                if (PkSceneManager.InstanceWithNotCreate != null)
                {
                    // Same source of the fight as the second-level enter report; only the option
                    // key and the builder differ.
                    PveFightClass fightClass = PkLogicManager.GetInstance().fightClass as PveFightClass;
                    var secondLevelInfo = TbeginnerTbeginner4ProtoArrayCsvHelper.GetById(2);
                    if (fightClass != null && fightClass.GetLevelId() == secondLevelInfo.beginnerLevelId && fightClass.IsBeginnerFight())
                    {
                        isSecondFightLevel = true;
                    }
                }

                if (isSecondFightLevel)
                {
                    int maxTriggerLevel = CommonUtil.GetMaxTriggerLevelForRecordNewPlayerMainAction();
                    int playerLevel = UserInfoManager.Instance.GetPlayLevel();
                    if (playerLevel <= maxTriggerLevel)
                    {
                        // This option is also the precondition read by
                        // TryReportFirstEnterMainScene.
                        bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.SecondPVELevelPassed);
                        if (!hasRecord)
                        {
                            var logEntity = CommonUtil.GetLogForSecondPVELevelPassed();
                            CommonUploadActionLog(logEntity);
                            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.SecondPVELevelPassed, true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportSecondPVELevelPassed|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 尝试汇报 MainWindow | MainScene | {"event" : "first_enter_mainscene"} | triggerDateTime
        /// </summary>
        public void TryReportFirstEnterMainScene()
        {
            try
            {
                // Requires the SecondPVELevelPassed option, which TryReportSecondPVELevelPassed
                // sets after its upload. Until then this method reports nothing and sets nothing,
                // so a later call can still fire.
                bool hasRecordWithPassFightSignal = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.SecondPVELevelPassed);
                if (hasRecordWithPassFightSignal)
                {
                    int maxTriggerLevel = CommonUtil.GetMaxTriggerLevelForRecordNewPlayerMainAction();
                    int playerLevel = UserInfoManager.Instance.GetPlayLevel();
                    if (playerLevel <= maxTriggerLevel)
                    {
                        bool hasRecord = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(PlayerLogEventString.FirstEnterMainScene);
                        if (!hasRecord)
                        {
                            var logEntity = CommonUtil.GetLogForFirstEnterMainScene();
                            // Reached only once both the second-level-passed option and the level
                            // gate hold and this event's own option is unset.
                            CommonUploadActionLog(logEntity);
                            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(PlayerLogEventString.FirstEnterMainScene, true);
                        }
                    }                 
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportFirstEnterMainScene|异常|" + e);
                }
            }
        }

        /// <summary>
        /// 汇报 GuideWindow | 当前场景 | {"guide" : "..."} | triggerDateTime
        /// </summary>
        public void TryReportGuideStepDone()
        {
            try
            {
                // No option and no level gate, so each call uploads a new entry carrying the guide
                // manager's current debug string.
                var logEntity = CommonUtil.GetLogForGuide();
                CommonUploadActionLog(logEntity);
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("TryReportGuideStepDone|异常|" + e);
                }
            }
        }
        #endregion

        #region 通用行为日志

        /// <summary>
        /// Forwards the entity's fields with userId fixed at 0 and no callback. Exceptions from the
        /// net call propagate to the calling TryReport method's catch.
        /// </summary>
        public void CommonUploadActionLog(NewPlayerLogEventEntity logEntity)
        {
            net.RequestCommonUploadActionLog(
                userId: 0,
                sceneName: logEntity.sceneName,
                windowName: logEntity.windowName,
                triggeSource: logEntity.triggeSource,
                triggerDateTime: logEntity.triggerDateTime,
                atachment: logEntity.attachment
                );
        }
        /// <summary>
        /// Runs first in the callback chain built by CommonUploadActionLog4CallBack; its body is
        /// empty, so the response has no effect here.
        /// </summary>
        public void HandleCommonUploadActionLog(CommonUploadActionLogProtoBufResponse resp)
        {

        }

        
        /// <summary>
        /// common 通用上传玩家日志
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="sceneName"></param>
        /// <param name="windowName"></param>
        /// <param name="triggeSource"></param>
        /// <param name="triggerDateTime"></param>
        /// <param name="atachment"></param>
        /// <param name="callBack"></param>
        public void CommonUploadActionLog4CallBack(int userId,
            string sceneName,
            string windowName,
            string triggeSource,
            long triggerDateTime,
            string atachment,
            System.Action<CommonUploadActionLogProtoBufResponse> callBack)
        {
            // Wraps the caller's callback. The raw IExtensible response is cast with as, so a
            // response of another type arrives as null at both handlers and at callBack. The order
            // is HandleCommonUploadActionLog, CustomHandleCommonUploadActionLog, then callBack if
            // one was given.
            Action<IExtensible> innerCallBack = response =>
            {

                CommonUploadActionLogProtoBufResponse resp = response as CommonUploadActionLogProtoBufResponse;
                this.HandleCommonUploadActionLog(resp);
                this.CustomHandleCommonUploadActionLog(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };

            // Unlike CommonUploadActionLog, this path passes the caller's userId through and gets
            // a response callback.
            net.RequestCommonUploadActionLog4CallBack(userId, sceneName, windowName, triggeSource, triggerDateTime, atachment, innerCallBack);
        }
        /// <summary>
        /// Second hook in the callback chain, run after HandleCommonUploadActionLog and before the
        /// caller's callback; its body is empty.
        /// </summary>
        public void CustomHandleCommonUploadActionLog(CommonUploadActionLogProtoBufResponse resp)
        {

        }

        #endregion

    }


}
