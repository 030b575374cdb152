/*
 * Helpers for the fight guide: they look up GuideTargetIdentity components by id in a given array,
 * and apply a mask that leaves only one target receiving input. SetMask turns off raycast blocking
 * for the target's whole parent Canvas through a CanvasGroup. It then gives the target its own
 * CanvasGroup, which ignores the parent and keeps blocking raycasts. ClearMask, called on the same
 * identity, turns input back on and removes both groups.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;

namespace Telderix.FightGuide
{
    public static class GuideTargetUtility
    {
        /// <summary>
        /// 查找引导目标
        /// </summary>
        /// <param name="guideTargetIdentities"></param>
        /// <param name="targetId"></param>
        /// <returns></returns>
        public static GuideTargetIdentity FindGuideTarget(GuideTargetIdentity[] guideTargetIdentities, int targetId)
        {
            // Linear scan that returns the first element with a matching id, so when ids repeat
            // the earliest one wins. A null array or null element throws.
            for (int i = 0; i < guideTargetIdentities.Length; i++)
            {
                if (guideTargetIdentities[i].id == targetId)
                {
                    return guideTargetIdentities[i];
                }
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(string.Format("战斗引导|{0}|找不到{1}", "GuideTargetIdentity", targetId));
            }

            return null;
        }

        /// <summary>
        /// 查找多个引导目标列表
        /// </summary>
        /// <param name="guideTargetIdentities"></param>
        /// <param name="targetIds"></param>
        /// <returns></returns>
        public static GuideTargetIdentity[] FindGuideTargets(GuideTargetIdentity[] guideTargetIdentities,
            int[] targetIds)
        {
            List<GuideTargetIdentity> result = new List<GuideTargetIdentity>();
            // Ids that are not found are skipped, so the result can be shorter than targetIds and
            // need not line up with it by position. For example, {2, 99, 4} with no 99 gives two
            // targets.
            for (int i = 0; i < targetIds.Length; i++)
            {
                GuideTargetIdentity guideTarget = FindGuideTarget(guideTargetIdentities, targetIds[i]);
                if (guideTarget != null)
                {
                    result.Add(guideTarget);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// 开启Mask
        /// </summary>
        /// <param name="identity"></param>
        public static void SetMask(GuideTargetIdentity identity)
        {
            if (identity == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(string.Format("GuideTargetUtility|SetMask|identity is null", ""));
                }
                return;
            }

            Canvas canvas = identity.GetComponentInParent<Canvas>();
            if (canvas == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(string.Format("GuideTargetUtility|SetMask|canvas is null", ""));
                }
                return;
            }

            CanvasGroup canvasGroup = canvas.GetOrAddComponent<CanvasGroup>();
            // With blocksRaycasts false, this group stops every graphic under the canvas from
            // receiving pointer input.
            canvasGroup.blocksRaycasts = false;

            CanvasGroup identityCanvsGroup = identity.GetOrAddComponent<CanvasGroup>();
            identityCanvsGroup.blocksRaycasts = true;
            // ignoreParentGroups lets this group escape the canvas group's blocksRaycasts = false,
            // so the target and its children keep receiving clicks.
            identityCanvsGroup.ignoreParentGroups = true;
        }

        /// <summary>
        /// 清除Mask
        /// </summary>
        /// <param name="identity"></param>
        public static void ClearMask(GuideTargetIdentity identity)
        {
            if (identity == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(string.Format("GuideTargetUtility|ClearMask|identity is null", ""));
                }
                return;
            }

            Canvas canvas = identity.GetComponentInParent<Canvas>();
            if (canvas == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(string.Format("GuideTargetUtility|ClearMask|canvas is null", ""));
                }
                return;
            }

            CanvasGroup canvasGroup = canvas.GetComponent<CanvasGroup>();
            if (canvasGroup != null)
            {
                // Input is restored before Destroy because Destroy removes the component only at
                // the end of the frame, and this makes input work again at once. Both groups are
                // removed whether SetMask added them or they already existed.
                canvasGroup.blocksRaycasts = true;
                GameObject.Destroy(canvasGroup);
            }

            CanvasGroup identityCanvsGroup = identity.GetComponent<CanvasGroup>();
            if (identityCanvsGroup != null)
            {
                GameObject.Destroy(identityCanvsGroup);
            }
        }
    }
}
