/*
 * Shows a logic scene through its game module and records what was shown in a history list owned
 * by the caller. ShowLogicScene2 does the work synchronously and returns whether the module
 * reported success. ShowLogicSceneFightAsync runs the same call on a new thread and signals
 * completion through the public enterSceneDone flag for callers to check. The history list is read
 * and changed in place.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.common.game;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public class EnterSceneAysnc
{
    /// <summary>
    /// Set to true when the background run ends, whether it succeeded or threw. Nothing in this
    /// class sets it back to false, so a caller reusing the instance must clear it before the next
    /// run.
    /// </summary>
    public bool enterSceneDone;
    public void ShowLogicSceneFightAsync(
        GameModuleType gmt,
        String logicSceneName,
        LogicSceneShowParam showParam,
        LogicSceneShowParam4GM needShowLogicSceneInfo,
        List<LogicSceneShowParam4GM> logicSceneShowParamHistory,
        bool addToHistory = true,
        bool showLoadingScene = true)
    {
        // Exceptions are caught inside the thread body so the flag below is still set. No result
        // value is passed back to the caller.
        Thread thread = new Thread(delegate ()
        {
            try
            {
                ShowLogicScene2(gmt, logicSceneName, showParam, needShowLogicSceneInfo, logicSceneShowParamHistory, addToHistory, showLoadingScene);
            }
            catch (System.Exception e)
            {
                Debug.LogError("场景切换逻辑报错了！StackTrace:" + e.StackTrace + "|info" + e.ToString());
            }
            enterSceneDone = true;
        });
        thread.Start();
    }

    public bool ShowLogicScene2(
        GameModuleType gmt,
        String logicSceneName,
        LogicSceneShowParam showParam,
        LogicSceneShowParam4GM needShowLogicSceneInfo,
        List<LogicSceneShowParam4GM> logicSceneShowParamHistory,
        bool addToHistory = true,
        bool showLoadingScene = true)
    {
        if (BLDebug.isLogEnabled) { BLDebug.Log(this + ".showLogicScene|gmt=" + gmt + ",logicSceneName=" + logicSceneName + ",showParam=" + showParam + ",addToHistory=" + addToHistory + ",showLoadingScene=" + showLoadingScene + "|his.Count=" + logicSceneShowParamHistory.Count); }
        // A module type with no module returns false without touching the history.
        GameModule gm = GameModuleUtil.getGameModule(gmt);
        if (gm != null)
        {
            string unitySceneName = gm.getUnityScenebyLogicSceneName(logicSceneName, showParam);
            TcommLogicsceneinfo4Proto logicSceneInfo = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetBy(s => s.unitySceneName == unitySceneName);
            // A missing scene row is only logged; the run continues with null additional scene
            // names.
            if (logicSceneInfo == null)
            {
                BLDebug.LogError("Missing TcommLogicsceneinfo4Proto with name of : " + unitySceneName);
            }
            if (BLDebug.isLogEnabled) { BLDebug.Log(this + "|" + gm + ".showLogicScene|gmt=" + gmt + ",logicSceneName=" + logicSceneName + ",unitySceneName=" + unitySceneName); }
            LogicSceneShowResult rs = gm.showLogicScene(logicSceneName, showParam);
            if (BLDebug.isLogEnabled) { BLDebug.Log(this + ".showLogicScene|gm.showLogicScene|rs=" + rs); }
            // Captured before the history changes, so the check below compares against the entry
            // that was newest before this call. It is captured only when the show succeeded.
            LogicSceneShowParam4GM lastInHis = null;
            if (rs.showResult && logicSceneShowParamHistory.Count > 0)
            {
                lastInHis = logicSceneShowParamHistory[logicSceneShowParamHistory.Count - 1];
            }
            if (addToHistory)
            {
                needShowLogicSceneInfo = null;
                string additionalSceneName1 = logicSceneInfo != null ? logicSceneInfo.additionalSceneName1 : null;
                string additionalSceneName2 = logicSceneInfo != null ? logicSceneInfo.additionalSceneName2 : null;
                LogicSceneShowParam4GM lessg = new LogicSceneShowParam4GM(gmt, unitySceneName, logicSceneName, showParam, true, showLoadingScene, additionalSceneName1, additionalSceneName2);
                lessg.showResult = rs;
                // A scene with the same logic scene name as the newest entry is not appended
                // again, so showing one scene repeatedly leaves a single entry.
                if (logicSceneShowParamHistory.Count == 0 || logicSceneShowParamHistory[logicSceneShowParamHistory.Count - 1].logicSceneName != lessg.logicSceneName)
                {
                    logicSceneShowParamHistory.Add(lessg);
                }
                // The history is capped at six: adding a seventh entry drops the oldest one, at
                // index 0.
                if (logicSceneShowParamHistory.Count > 6)
                {
                    logicSceneShowParamHistory.RemoveAt(0);
                }
            }
            // Warns when the same module and scene were already the newest entry, a sign the scene
            // was shown twice in a row.
            if (lastInHis != null && lastInHis.moduleType.Equals(gmt) && lastInHis.logicSceneName.Equals(logicSceneName))
            {
                if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning(this + ".showLogicScene|not add rs=" + rs + "|addToHis=" + addToHistory + "|moduleType=" + gmt + "|logicSceneName=" + logicSceneName + "|maybe showtwice"); }
            }
            // The module's result is returned even when the entry was skipped as a duplicate.
            return rs.showResult;
        }
        return false;
    }
    
}
