/*
 * Validates and runs UI jump requests written as a path string. A path holds '#'-separated
 * segments, each a key optionally followed by '|' and ';'-separated parameters. JumpTo(string)
 * first runs CanJumpTo, which checks every segment in order against the inherited
 * m_ShowUIActionMap or the window info table, then its window's feature gate, then key-specific
 * rules; the first failure ends the check and its message is shown as a toast. On success the raw
 * segments go to CheckDependentScene, which may load the scene the first segment's window needs
 * and wait for it in a coroutine. JumpTo(List) then runs each segment's action or falls back to
 * opening a window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.Common;
using Telderix.FeatureGate;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Telderix.UI
{
    /// <summary>
    /// Outcome of a jump check. When canJump is false, errorMessage holds the player-facing text
    /// that JumpTo(string) shows as a toast. When every check passes, CanJumpTo returns its own
    /// result whose errorMessage was never set, so it is null rather than empty.
    /// </summary>
    public class JumpCheckResult
    {
        public bool canJump;
        public string errorMessage;
    }

    /// <summary>
    /// One parsed path segment. jumpMainKey is the text before the first '|', and jumpParameters is
    /// what GetKeyValueDict builds from the ';'-separated text after it, or from an empty array
    /// when the segment has no '|'.
    /// </summary>
    public class JumpExpression
    {
        public string jumpMainKey;
        public Dictionary<string, object> jumpParameters;
    }

    public  class UIJumpManager : UIJumpEnable
    {
        /// <summary>
        /// Parses a path into expressions and skips empty segments. For example "a|x;y##b" gives
        /// two expressions: key a with parameter strings x and y, and key b with an empty array
        /// passed to GetKeyValueDict. The empty segment between the two '#' is dropped, and any
        /// text after a second '|' in a segment is ignored.
        /// </summary>
        private List<JumpExpression> GetJumpExpression(string jumpPathString)
        {
            List<JumpExpression> jumpExpressions = new List<JumpExpression>();
            string[] jumpKeyValueStrings = jumpPathString.Split('#');
            for (int i = 0; i < jumpKeyValueStrings.Length; i++)
            {
                if (!String.IsNullOrEmpty(jumpKeyValueStrings[i]))
                {
                    string[] items = jumpKeyValueStrings[i].Split('|');
                    string mainKey = items[0];
                    JumpExpression jumpExpression = new JumpExpression();
                    jumpExpression.jumpMainKey = mainKey;
                    string[] paramStrings = items.Length > 1 ? items[1].Split(';') : new string[0];
                    jumpExpression.jumpParameters = this.GetKeyValueDict(paramStrings);
                    jumpExpressions.Add(jumpExpression);
                }
            }
            return jumpExpressions;
        }

        /// <summary>
        /// Splits a path on '#' but keeps empty segments, unlike GetJumpExpression, so "a##b"
        /// yields a, an empty string and b. JumpTo(List) later logs the empty one as a segment with
        /// no name.
        /// </summary>
        private List<string> GetJumpListWithParameters(string jumpParams)
        {
            string[] jumpStrings = jumpParams.Split('#');
            List<string> jumpList = new List<string>();
            for (int i = 0; i < jumpStrings.Length; i++)
            {
                jumpList.Add(jumpStrings[i]);
            }
            return jumpList;
        }

        /// <summary>
        /// True when any row of the window info table has this key as its windowName or jumpName.
        /// Such keys pass CanJumpTo even without an entry in m_ShowUIActionMap, and JumpTo(List)
        /// can then reach them only through the fallback that opens the window directly.
        /// </summary>
        private bool IsLegalWindowNameOrNewNotCodedYetJumpCode(string jumpKey)
        {
            List<TuiWindowinfo4Proto> windowInfoProtoList = TuiWindowinfo4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < windowInfoProtoList.Count; ++i)
            {
                if (windowInfoProtoList[i].windowName == jumpKey || windowInfoProtoList[i].jumpName == jumpKey)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks every segment in path order and returns at the first failure with its message.
        /// Each segment must pass three checks in turn: its key is known, the feature gate of its
        /// window row is ShowFree or Activating when functionOpenId is above zero, and
        /// HandleCustomJumpExpressionValidation accepts it. An empty path yields no expressions and
        /// passes.
        /// </summary>
        public JumpCheckResult CanJumpTo(string path)
        {
            List<JumpExpression> jumpExpressions = this.GetJumpExpression(path);
            JumpCheckResult checkResult = new JumpCheckResult();
            checkResult.canJump = true;
            for (int i = 0; i < jumpExpressions.Count; i++)
            {
                JumpExpression jumpExpression = jumpExpressions[i];
                if (!this.m_ShowUIActionMap.ContainsKey(jumpExpression.jumpMainKey)
                    && !this.IsLegalWindowNameOrNewNotCodedYetJumpCode(jumpExpression.jumpMainKey))
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("跳转序列-<color=yellow>{0}</color>中的<color=red>{1}</color>命令没有找到对应的跳转方法", new object[] {path, jumpExpressions[i]});
                    }
                    checkResult.canJump = false;
                    checkResult.errorMessage = Localization.GetTextByKey("no_support_this_jump_request");
                    return checkResult;
                }
                // Looks up the same window row again to find its feature gate. Keys known only
                // through m_ShowUIActionMap may have no row, and then the gate check is skipped.
                TuiWindowinfo4Proto windowInfoProto = TuiWindowinfo4ProtoArrayCsvHelper.GetBy(w => w.jumpName == jumpExpression.jumpMainKey || w.windowName == jumpExpression.jumpMainKey);
                if (windowInfoProto != null && windowInfoProto.functionOpenId > 0)
                {
                    FeatureGateState gateState = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(windowInfoProto.functionOpenId);
                    // Any gate state other than ShowFree or Activating blocks the jump, and the
                    // gate's condition string becomes the message.
                    if ((gateState != FeatureGateState.ShowFree) && (gateState != FeatureGateState.Activating))
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogErrorFormat("跳转序列-<color=yellow>{0}</color>中的<color=red>{1}</color>命令没有满足功能开启条件:{2}", new object[] {path, jumpExpressions[i], gateState.ToString()});
                        }
                        string conditionString = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetConditionString(windowInfoProto.functionOpenId);
                        checkResult.canJump = false;
                        checkResult.errorMessage = conditionString;
                        return checkResult;
                    }
                }
                // Key-specific checks run last, and a failing result from them is returned as is
                // in place of checkResult.
                JumpCheckResult customValidationResult = this.HandleCustomJumpExpressionValidation(jumpExpression);
                if (!customValidationResult.canJump)
                {
                    return customValidationResult;
                }
            }
            return checkResult;
        }

        /// <summary>
        /// Refuses the whole path when any segment fails CanJumpTo, so no segment runs at all, and
        /// shows the failure message as a toast. Otherwise it hands the unfiltered segments, empty
        /// ones included, to CheckDependentScene.
        /// </summary>
        public void JumpTo(string jumpParams)
        {
            JumpCheckResult check = this.CanJumpTo(jumpParams);
            if (!check.canJump)
            {
                Toast.ShowTip(check.errorMessage);
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("已确认跳转参数有模块未被识别，该次跳转申请已被系统拒绝：{0}", jumpParams);
                }
                return;
            }
            List<string> jumpStrings = this.GetJumpListWithParameters(jumpParams);
            this.CheckDependentScene(jumpStrings);
        }

        /// <summary>
        /// Only the first non-empty segment decides which scene must be active; later segments are
        /// assumed to live in that same scene.
        /// </summary>
        private void CheckDependentScene(List<string> jumpStrings)
        {
            string firstJump = jumpStrings.Find(s => !string.IsNullOrEmpty(s));
            // A path made only of empty segments gives an empty name, which matches only rows
            // whose jumpName or windowName is empty.
            var firstJumpName = firstJump != null ? firstJump.Split('|')[0] : string.Empty;
            TuiWindowinfo4Proto info = TuiWindowinfo4ProtoArrayCsvHelper.GetList().Find((TuiWindowinfo4Proto c) => c.jumpName == firstJumpName || c.windowName == firstJumpName);
            if (info != null)
            {
                // dependenectSceneId selects the logic scene row. When the window row or that
                // scene row is missing, or the scene is already active, the jump runs at once.
                TcommLogicsceneinfo4Proto scene = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetById(info.dependenectSceneId);
                if (scene != null)
                {
                    if (SceneManager.GetActiveScene().name != scene.unitySceneName)
                    {
                        // The wait runs as a coroutine on the global game manager, so this method
                        // returns before the jump happens.
                        GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine(this.WaitUntilSceneLoaded(scene.unitySceneName, jumpStrings));
                        return;
                    }
                }
            }
            this.JumpTo(jumpStrings);
        }

        /// <summary>
        /// Starts entering the target scene when its name matches logic scene rows 23, 24 or 4,
        /// each with its own enter call on the game manager. For any other scene nothing is started
        /// here and the coroutine only waits.
        /// </summary>
        private IEnumerator WaitUntilSceneLoaded(string targetScene, List<string> jumpStrings)
        {
            if (targetScene == TcommLogicsceneinfo4ProtoArrayCsvHelper.GetById(23).unitySceneName)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterArmyGroupScene();
            }
            else if (targetScene == TcommLogicsceneinfo4ProtoArrayCsvHelper.GetById(24).unitySceneName)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterDestroyRebelScene();
            }
            else if (targetScene == TcommLogicsceneinfo4ProtoArrayCsvHelper.GetById(4).unitySceneName)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterMainScene();
            }
            // Polls once per frame until the active scene has the target name, the game manager
            // has a current logic scene, and that scene reports IsSceneReady4UI. The loop has no
            // time limit, so the jump runs only once all three conditions hold.
            while (SceneManager.GetActiveScene().name != targetScene || GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene == null || !GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene.IsSceneReady4UI())
            {
                yield return null;
            }
            this.JumpTo(jumpStrings);
        }

        /// <summary>
        /// Runs each segment in order without repeating CanJumpTo's checks. A key in
        /// m_ShowUIActionMap gets its raw ';'-separated parameter strings. Any other key, an empty
        /// one included, is logged. Only when CanUseLastRescueOperation allows it is that key
        /// resolved to a window row, and the row's window then gets the parameters as a dictionary
        /// through UIWindow.JumpTo.
        /// </summary>
        private void JumpTo(List<string> jumpStrings)
        {
            for (int i = 0; i < jumpStrings.Count; i++)
            {
                string[] actionParameter = jumpStrings[i].Split('|');
                string uiJumpName = actionParameter[0];
                string[] parameters = actionParameter.Length > 1 ? actionParameter[1].Split(';') : new string[0];
                if (string.IsNullOrEmpty(uiJumpName) && BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("showUI|but|none|uiJumpName=" + uiJumpName);
                }
                UIJumpEnable.ShowUIAction action;
                if (this.m_ShowUIActionMap.TryGetValue(uiJumpName, out action))
                {
                    action(parameters);
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("showUI|but|noAction|uiJumpName=" + uiJumpName);
                    }
                    if (this.CanUseLastRescueOperation())
                    {
                        TuiWindowinfo4Proto info = TuiWindowinfo4ProtoArrayCsvHelper.GetList().Find((TuiWindowinfo4Proto c) => c.jumpName == uiJumpName || c.windowName == uiJumpName);
                        if (info != null)
                        {
                            // When no window comes back, the segment does nothing beyond the log.
                            UIWindow window = CaltariaWinManager.GetWindow(info.windowName);
                            if (window != null)
                            {
                                Dictionary<string, object> args = GetKeyValueDict(parameters);
                                window.JumpTo(args);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the fallback switch from the common config row keyed jump_last_rescue_operation.
        /// The switch is on only when valueStr is exactly "1", and off when the row is missing.
        /// </summary>
        private bool CanUseLastRescueOperation()
        {
            TcommCommconf4Proto config = TcommCommconf4ProtoArrayCsvHelper.GetBy((TcommCommconf4Proto c) => c.keyName == "jump_last_rescue_operation");
            if (config != null)
            {
                return config.valueStr == "1";
            }
            return false;
        }

        /// <summary>
        /// Dispatches key-specific rules by jumpMainKey, and the validators write into the shared
        /// result. Keys not listed pass with canJump true and an empty message.
        /// </summary>
        private JumpCheckResult HandleCustomJumpExpressionValidation(JumpExpression jumpExpression)
        {
            JumpCheckResult result = new JumpCheckResult();
            result.canJump = true;
            result.errorMessage = string.Empty;
            switch (jumpExpression.jumpMainKey)
            {
                case "rewardhall":
                    UIJumpManager.ValidateRewardHallJumpExpression(jumpExpression, result);
                    break;
                case "pvelevelmap":
                case "pveelitesweep":
                    this.ValidatePveMapJumpExpression(jumpExpression, result);
                    break;
                case "team":
                    this.ValidateTeamJumpExpression(jumpExpression, result);
                    break;
                case "mechadetail":
                    this.ValidateMechaDetailJumpExpression(jumpExpression, result);
                    break;
                case "commander":
                    this.ValidateCommnaderJumpExpression(jumpExpression, result);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Maps the type parameter to a feature id and checks that gate. Types 2, 3, 4 and 6 map to
        /// features 36, 37, 38 and 35. Types 1, 5 and 7, any other text, or a missing type leave
        /// featureId at -1 and pass. For example, type "3" with feature 37 in neither ShowFree nor
        /// Activating fails with a message built from that feature's name and condition string.
        /// </summary>
        private static void ValidateRewardHallJumpExpression(JumpExpression jumpExpression, JumpCheckResult result)
        {
            if (jumpExpression.jumpParameters.ContainsKey("type"))
            {
                // The value is compared as text, so only the exact strings listed below select a
                // feature.
                string numberString = jumpExpression.jumpParameters["type"].ToString();
                int featureId = -1;
                switch (numberString)
                {
                    case "7":
                        break;
                    case "6":
                        featureId = 35;
                        break;
                    case "5":
                        break;
                    case "4":
                        featureId = 38;
                        break;
                    case "3":
                        featureId = 37;
                        break;
                    case "2":
                        featureId = 36;
                        break;
                    case "1":
                        break;
                }
                bool isValid = true;
                if (featureId > 0)
                {
                    FeatureGateState gateState = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(featureId);
                    isValid = (gateState == FeatureGateState.Activating || gateState == FeatureGateState.ShowFree);
                }
                if (!isValid)
                {
                    result.canJump = false;
                    result.errorMessage = Localization.GetTextFormatEx("tiaozhuan_xuyao_manzhu_tiaojian", new object[]
                    {
                        GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureName(featureId),
                        GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetConditionString(featureId)
                    });
                }
            }
        }

        /// <summary>
        /// Shared by pvelevelmap and pveelitesweep. The level parameter is converted with
        /// StringUtil.ToInteger and mapped to its chapter by PVEUtil, and the segment fails when
        /// that chapter is not open. The failure message is the chapter name, a space, then the
        /// localized text. Without a level parameter the segment passes.
        /// </summary>
        private void ValidatePveMapJumpExpression(JumpExpression jumpExpression, JumpCheckResult result)
        {
            if (jumpExpression.jumpParameters.ContainsKey("level"))
            {
                int level = StringUtil.ToInteger(jumpExpression.jumpParameters["level"].ToString());
                int chapterIdFromLevel = PVEUtil.GetChapterIdFromLevel(level);
                bool isChapterOpen = PVEUtil.IsChapterFunctionOpenned(chapterIdFromLevel);
                if (!isChapterOpen)
                {
                    result.canJump = false;
                    result.errorMessage = PVEUtil.GetChpaterName(chapterIdFromLevel) + " " + Localization.GetTextByKey("shang_wei_kai_fang");
                }
            }
        }

        /// <summary>
        /// Runs up to two gate checks. Type 6 requires feature 59, and a failure there returns at
        /// once, so the second check is skipped. The mere presence of attBaptization, whatever its
        /// value, requires feature 42.
        /// </summary>
        private void ValidateMechaDetailJumpExpression(JumpExpression jumpExpression, JumpCheckResult result)
        {
            if (jumpExpression.jumpParameters.ContainsKey("type"))
            {
                int type = StringUtil.ToInteger(jumpExpression.jumpParameters["type"].ToString());
                if (type == 6)
                {
                    int start_training_skill = 59;
                    FeatureGateState gateState = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(start_training_skill);
                    bool isValid = (gateState == FeatureGateState.Activating || gateState == FeatureGateState.ShowFree);
                    if (!isValid)
                    {
                        result.canJump = false;
                        result.errorMessage = Localization.GetTextFormatEx("tiaozhuan_xuyao_manzhu_tiaojian", new object[]
                        {
                            GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureName(start_training_skill),
                            GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetConditionString(start_training_skill)
                        });
                        return;
                    }
                }
            }
            if (jumpExpression.jumpParameters.ContainsKey("attBaptization"))
            {
                int xp_training_skill = 42;
                FeatureGateState gateState = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(xp_training_skill);
                bool isValid = (gateState == FeatureGateState.Activating || gateState == FeatureGateState.ShowFree);
                if (!isValid)
                {
                    result.canJump = false;
                    result.errorMessage = Localization.GetTextFormatEx("tiaozhuan_xuyao_manzhu_tiaojian", new object[]
                    {
                        GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureName(xp_training_skill),
                        GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetConditionString(xp_training_skill)
                    });
                }
            }
        }

        /// <summary>
        /// Checks a team raid in three stages and returns at the first that fails. The sub-raid
        /// must exist for raidId, the parent raid type's feature must be open, and the player and
        /// map level requirements must both be met. Without raidId the segment passes.
        /// </summary>
        private void ValidateTeamJumpExpression(JumpExpression jumpExpression, JumpCheckResult result)
        {
            if (jumpExpression.jumpParameters.ContainsKey("raidId"))
            {
                int raidId = StringUtil.ToInteger(jumpExpression.jumpParameters["raidId"].ToString());
                SubRaidConfig subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(raidId);
                if (subRaidConfig == null)
                {
                    result.canJump = false;
                    result.errorMessage = Localization.GetTextByKey("shang_wei_kai_fang");
                    return;
                }
                bool isFeatureOpen = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsRaidFeatureOpen(subRaidConfig.belongRaidConfig.raidType);
                if (!isFeatureOpen)
                {
                    int featureId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetRaidFeatureId(subRaidConfig.belongRaidConfig.raidType);
                    result.canJump = false;
                    result.errorMessage = Localization.GetTextFormatEx("tiaozhuan_xuyao_manzhu_tiaojian", new object[]
                    {
                        subRaidConfig.belongRaidConfig.raidName,
                        GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetConditionString(featureId)
                    });
                    return;
                }
                bool isPlayerLevelPass = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsPlayerLevelPass(subRaidConfig);
                bool isMapLevelPass = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsMapLevelPass(subRaidConfig);
                // The message starts with the parent and sub-raid names and appends one clause per
                // unmet requirement. For example, with both unmet it holds the header, then the
                // required player level clause, then the clause naming the chapter to clear.
                if (!isPlayerLevelPass || !isMapLevelPass)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.Append(Localization.GetTextFormatEx("tiaozhuan_liangge_xuyao", new object[]
                    {
                        subRaidConfig.belongRaidConfig.raidName,
                        subRaidConfig.raidName
                    }));
                    if (!isPlayerLevelPass)
                    {
                        sb.Append(Localization.GetTextFormatEx("wan_jia_deng_ji_da_dao_ji", new object[]
                        {
                            subRaidConfig.requiredPlayerLevel
                        }));
                    }
                    if (!isMapLevelPass)
                    {
                        string name = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetChapterTitle(subRaidConfig.requiredMapLevelId);
                        sb.Append(Localization.GetTextFormatEx("ni_xu_xian_tong_guan", new object[]
                        {
                            name
                        }));
                    }
                    result.canJump = false;
                    result.errorMessage = sb.ToString();
                }
            }
        }

        /// <summary>
        /// Picks one feature id to gate. subEquipWin takes precedence, since type is read only when
        /// subEquipWin is absent. subEquipWin 2 and 3 map to 40 and 43, and type 0, 1 and 2 map to
        /// 12, 13 and 14. Other values, or neither key, leave featureId at -1 and pass.
        /// </summary>
        private void ValidateCommnaderJumpExpression(JumpExpression jumpExpression, JumpCheckResult result)
        {
            int featureId = -1;
            if (jumpExpression.jumpParameters.ContainsKey("subEquipWin"))
            {
                int subEquipWin = StringUtil.ToInteger(jumpExpression.jumpParameters["subEquipWin"].ToString());
                switch (subEquipWin)
                {
                    case 2:
                        featureId = 40;
                        break;
                    case 3:
                        featureId = 43;
                        break;
                }
            }
            else if (jumpExpression.jumpParameters.ContainsKey("type"))
            {
                int type = StringUtil.ToInteger(jumpExpression.jumpParameters["type"].ToString());
                switch (type)
                {
                    case 0:
                        featureId = 12;
                        break;
                    case 1:
                        featureId = 13;
                        break;
                    case 2:
                        featureId = 14;
                        break;
                }
            }
            bool isValid = true;
            if (featureId > 0)
            {
                FeatureGateState gateState = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(featureId);
                isValid = (gateState == FeatureGateState.Activating || gateState == FeatureGateState.ShowFree);
            }
            if (!isValid)
            {
                result.canJump = false;
                result.errorMessage = Localization.GetTextFormatEx("tiaozhuan_xuyao_manzhu_tiaojian", new object[]
                {
                    GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureName(featureId),
                    GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetConditionString(featureId)
                });
            }
        }
    }
}
