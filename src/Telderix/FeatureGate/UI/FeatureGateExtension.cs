/*
 * Extension methods on function-open guide records decide whether a feature is closed, free, shown
 * locked or hidden, and build the text explaining how to unlock it. GetFeatureGateState checks
 * isClosed first. It then combines the three Verify results according to isUnion, and falls back
 * to GetDisplayStateBeforeActivated when they fail. The Verify methods read the global
 * UserInfoManager and TaskManager singletons, so their answers depend on player data having been
 * loaded. The remaining helpers search queues and lists by id.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common;
using Telderix.FeatureGate.UI;
using UnityEngine;
using System.Collections.Generic;
using Telderix.UI;
using System.Text;
using net.telderix.common;

namespace Telderix.FeatureGate.UI
{
    public static class FeatureGateExtension
    {
        /// <summary>
        /// isShow equal to 1 shows a locked entry; any other value hides the feature.
        /// </summary>
        public static FeatureGateState GetDisplayStateBeforeActivated(this TguideinfoFunctionopen4Proto me)
        {
            if (me.isShow == 1)
            {
                return FeatureGateState.ShowButLock;
            }
            else
            {
                return FeatureGateState.Hidden;
            }
        }

        /// <summary>
        /// A closed feature returns closedReason alone. Otherwise, one localized line is built for
        /// each non-zero condition, in the order level, task, VIP.
        /// </summary>
        public static string GetConditionString(this TguideinfoFunctionopen4Proto me)
        {
            List<string> conditionList = new List<string>();

            StringBuilder sb = new StringBuilder();
            if (me.isClosed == 1)
            {
                return me.closedReason;
            }

            if (me.openLevelCondition != 0) {
                conditionList.Add(Localization.GetTextFormatEx("wan_jia_deng_ji_da_dao_ji",me.openLevelCondition));
            }
            if (me.openMissionCondition != 0) {
                TtaskTaskconfig4Proto taskConfig = TtaskTaskconfig4ProtoArrayCsvHelper.GetById(me.openMissionCondition);
                var taskTargetDescribeSB = new StringBuilder();
                // Target descriptions are joined with full-width semicolons and the trailing one
                // is removed, so "A" and "B" become "A；B".
                for (int i = 0; i < taskConfig.taskTargetDescribe.Count; i++) {
                    taskTargetDescribeSB.AppendFormat("{0}；",taskConfig.taskTargetDescribe[i]);
                }
                if (taskTargetDescribeSB.Length > 0) {
                    taskTargetDescribeSB.Remove(taskTargetDescribeSB.Length - 1, 1);
                }
                conditionList.Add(Localization.GetTextFormatEx("xu_yao_wan_cheng_ren_wu", taskTargetDescribeSB));

            }
            if (me.openVipCondition != 0) {
                conditionList.Add(Localization.GetTextFormatEx("wan_jia_vip_deng_ji_da_dao_ji",me.openVipCondition));
            }

            // A single condition gets the unlock suffix with no numbering. Otherwise a heading is
            // chosen by whether isUnion is 1, followed by numbered lines.
            if (conditionList.Count == 1) {

                sb.Append(conditionList[0] + Localization.GetTextByKey("cai_neng_jie_suo"));
            }
            else {

                if (me.isUnion == 1) {
                    sb.Append(Localization.GetTextByKey("da_cheng_yi_xia_ren_yi_tiao_jian_jie_suo"));
                }
                else {
                    sb.Append(Localization.GetTextByKey("da_cheng_yi_xia_suo_you_tiao_jian_jie_suo"));
                }
                for (int i = 0; i < conditionList.Count; i++) {
                    // With two conditions this gives heading + "1. X。\n2. Y。\n", and the final
                    // newline is trimmed below.
                    sb.Append(string.Format("{0}. {1}。\n",i+1,conditionList[i]));
                }
                sb.Remove(sb.Length-1,1);
            }
            return sb.ToString();

        }

        /// <summary>
        /// The queue is copied to an array to scan it; the scan returns true at the first record
        /// with a matching guideId.
        /// </summary>
        public static bool Contains(this Queue<TguideinfoFunctionopen4Proto> us, int id)
        {
            var arr = us.ToArray();
            for (int i = 0; i < arr.Length; i++)
            {
                if( arr[i].guideId == id)
                {
                    return true;
                }
            }
            return false;
        }
        public static bool Contains(this List<TguideinfoFunctionopen4Proto> us, int id)
        {
            for (int i = 0; i < us.Count; i++)
            {
                var item = us[i];
                if( item.guideId == id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the panel of the first entity with this id, or null when none matches.
        /// </summary>
        public static FeatureGatePanel GetGatePanel(this List<FeatureGateRunnningEntity> us, int id)
        {
            var entity = us.Find(e => e.id == id);
            if(entity != null)
            {
                return entity.panel;
            }
            return null;
        }

        /// <summary>
        /// isUnion 2 needs all three checks to pass; any other value needs only one. With isUnion 2 a
        /// zero task condition always counts as met, and a zero level or VIP condition counts as met
        /// once the user info is available; otherwise only set conditions count, unless none is set.
        /// </summary>
        public static FeatureGateState GetFeatureGateState(this TguideinfoFunctionopen4Proto me)
        {
            // A closed feature is reported as Closed whatever its conditions.
            if (me.isClosed == 1) {
                return FeatureGateState.Closed;
            }

            bool isPlayerLevelEnough = me.VerifyPlayerLevel();
            bool isMissionFinished = me.VerifyTask();
            bool isVipLevelEnough = me.VerifyVipLevel();

            if (me.isUnion == 2) {
                if(isPlayerLevelEnough && isMissionFinished && isVipLevelEnough) {
                    return FeatureGateState.ShowFree;
                }
                else {
                    return me.GetDisplayStateBeforeActivated();
                }
            }
            else {
                // A task condition counts as set only when positive, matching VerifyTask's <= 0
                // check. Level and VIP count when non-zero. Example: isUnion 0 with level 10 and
                // the other two at 0, for a level-12 player, returns ShowFree.
                bool hasSetCondition = me.openLevelCondition != 0 || me.openMissionCondition > 0 || me.openVipCondition != 0;
                if(!hasSetCondition
                    || (me.openLevelCondition != 0 && isPlayerLevelEnough)
                    || (me.openMissionCondition > 0 && isMissionFinished)
                    || (me.openVipCondition != 0 && isVipLevelEnough)) {
                    return FeatureGateState.ShowFree;
                }
                else {
                    return me.GetDisplayStateBeforeActivated();
                }
            } 
        }

        /// <summary>
        /// Without loaded user info this is false; once info is loaded, a zero condition passes for
        /// any level.
        /// </summary>
        public static bool VerifyPlayerLevel(this TguideinfoFunctionopen4Proto me) {

            if(me == null || !GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HasMechaLeaderInfo()) {
                return false;
            }

            int playerLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel();
            return playerLevel >= me.openLevelCondition;
        }

        public static bool VerifyTask(this TguideinfoFunctionopen4Proto me) {
            if(me == null) {
                return false;
            }
            // A zero or negative task id means no task is required.
            if(me.openMissionCondition <= 0) {
                return true;
            }

            // InstanceWithNotCreate is used here so the check does not create a TaskManager; if
            // none exists, the task counts as unfinished.
            if(GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.InstanceWithNotCreate == null) {
                return false;
            }
            return GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.IsTaskFinished(me.openMissionCondition);
        }

        public static bool VerifyVipLevel(this TguideinfoFunctionopen4Proto me) {

            if(me == null || !GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HasMechaLeaderInfo()) {
                return false;
            }

            if(!GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HasMechaLeaderInfo()) {
                return false;
            }
            // Missing VIP info means the VIP check fails rather than throwing on vipLevel.
            if(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo() == null) {
                return false;
            }
            int vipLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel;
            return vipLevel >= me.openVipCondition;
        }
    }
}
