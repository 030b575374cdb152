/*
 * Builds the entries for the new-player action log and reads the level limit that gates most of
 * those reports. Each builder fills the window name, the active scene's name, a JSON-shaped
 * triggeSource made by string concatenation, and a timestamp from TimeUtil.currentTimeMillis taken
 * when the builder runs. No builder sets attachment, so it stays null. CommonManager passes each
 * result straight to its upload call.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common;
using net.telderix.utils;
using UnityEngine.SceneManagement;
using UnityEngine;

using net.telderix.common.extentions;
using net.telderix.proto.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.room;
using net.telderix.gecaoshoulie.configs.fight;
using net.telderix.gecaoshoulie.mgameproto.openactivity;
using Telderix.UI;
using net.telderix.gecaoshoulie.modules.shop;

namespace Telderix.UI
{
    public static class CommonUtil
    {
        /// <summary>
        /// Finds the config row whose keyName is newplayer_max_level_for_action_log_event and
        /// parses its valueStr. A missing row logs an error and yields 10. A non-numeric valueStr
        /// makes int.Parse throw FormatException, which reaches the caller's catch.
        /// </summary>
        public static int GetMaxTriggerLevelForRecordNewPlayerMainAction()
        {
            var commConf = TcommCommconf4ProtoArrayCsvHelper.GetBy((TcommCommconf4Proto c) => { return c.keyName == "newplayer_max_level_for_action_log_event"; });
            if (commConf != null)
            {
                return int.Parse(commConf.valueStr);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetMaxLevelForRecordNewPlayerMainAction|找不到配置|newplayer_max_level_for_action_log_event");
                }
            }
            // Fallback limit when no config row matches; the parsed value returns earlier.
            return 10;
        }

        #region 发送行为日志
        public static NewPlayerLogEventEntity GetLogForFirstPlayCGWindow()
        {
            // For an event value abc, triggeSource becomes { "event" : "abc" }, with the spaces
            // exactly as concatenated. The other event builders differ only in window name and
            // event constant.
            return new NewPlayerLogEventEntity
            {
                windowName = "CGPlayFullWindow",
                sceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.FirstPlayCGWindow + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),

            };
        }

        public static NewPlayerLogEventEntity GetLogForDisplayCreateRolePanel()
        {
            return new NewPlayerLogEventEntity
            {
                windowName = "LoginWindow",
                sceneName = SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.DisplayCreateRolePanel + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),
            };
        }

        public static NewPlayerLogEventEntity GetLogForCreateRoleSucceed()
        {
            return new NewPlayerLogEventEntity
            {
                windowName = "LoginWindow",
                sceneName = SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.CreateRoleSucceed + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),
            };
        }

        public static NewPlayerLogEventEntity GetLogForFirstLoadingForFirstFightLevel()
        {
            // Built while the loading screen's scene is active, so sceneName records that scene
            // rather than the fight scene.
            return new NewPlayerLogEventEntity
            {
                windowName = "LoadingCanvas",
                sceneName = SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.FirstLoadingForFirstFightLevel + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),               
            };
        }

        public static NewPlayerLogEventEntity GetLogFoEnterFirstPVELevel()
        {
            // The first- and second-level enter entries share this window name and differ only in
            // the event constant.
            return new NewPlayerLogEventEntity
            {
                windowName = "BLFightWindow",
                sceneName = SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.EnterFirstPVELevel + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),
            };
        }

        public static NewPlayerLogEventEntity GetLogForFirstPVELevelPassed()
        {
            return new NewPlayerLogEventEntity
            {
                windowName = "PVEFightResultWindow",
                sceneName = SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.FirstPVELevelPassed + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),
            };
        }

        public static NewPlayerLogEventEntity GetLogForEnterSecondPVELevel()
        {
            return new NewPlayerLogEventEntity
            {
                windowName = "BLFightWindow",
                sceneName = SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.EnterSecondPVELevel + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),
            };
        }

        public static NewPlayerLogEventEntity GetLogForSecondPVELevelPassed()
        {
            return new NewPlayerLogEventEntity
            {
                windowName = "PVEFightResultWindow",
                sceneName = SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.SecondPVELevelPassed + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),
            };
        }

        public static NewPlayerLogEventEntity GetLogForFirstEnterMainScene()
        {
            return new NewPlayerLogEventEntity
            {
                windowName = "MainWindow",
                sceneName = SceneManager.GetActiveScene().name,
                triggeSource = "{ \"event\" : \"" + PlayerLogEventString.FirstEnterMainScene + "\" }",
                triggerDateTime = TimeUtil.currentTimeMillis(),
            };
        }

        public static NewPlayerLogEventEntity GetLogForGuide()
        {
            // Built field by field because the guide string must be fetched before triggeSource is
            // assembled.
            NewPlayerLogEventEntity log = new NewPlayerLogEventEntity();
            string guideStr = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.GameGuide.GameGuideManager>.Instance.GetDebugStringForLogReport();
            log.windowName = "GuideWindow";
            log.sceneName = SceneManager.GetActiveScene().name;
            // Embeds the guide manager's debug string as is. For a guide string xyz, triggeSource
            // is { "guide" : "xyz" }.
            log.triggeSource = "{ \"guide\" : \""+ guideStr + "\" }";
            log.triggerDateTime = TimeUtil.currentTimeMillis();
            return log;
        }

        #endregion

    }
}
