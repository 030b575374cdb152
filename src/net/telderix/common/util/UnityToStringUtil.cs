/*
 * Builds single-line debug strings for Animator data. toStr(Animator) reads layer 0 only. It
 * formats the current and next AnimatorStateInfo through the state overload and, when clips are
 * playing, formats the first clip through the AnimatorClipInfo and AnimationClip overloads. The
 * transition overload uses the same style but is not called from the others here.
 */
using System;
using net.telderix.gecaoshoulie.skills;
using UnityEngine;

namespace net.telderix.common.util
{
    public static class UnityToStringUtil
    {
        public static string toStr(this Animator animator)
        {
            // A null animator yields the text NULL rather than an exception.
            if (animator == null)
            {
                return "NULL";
            }
            string ret = string.Format("{0}|applyRootMotion={1},speed={2},GetCurrentAnimatorStateInfo(0)={3},GetNextAnimatorStateInfo(0)={4},GetCurrentAnimatorClipInfo(0).Length={5}",
                animator, animator.applyRootMotion, animator.speed, animator.GetCurrentAnimatorStateInfo(0).toStr(), animator.GetNextAnimatorStateInfo(0).toStr(), animator.GetCurrentAnimatorClipInfo(0).Length);
            // Only the first clip of layer 0 is appended, even when several clips are blending.
            if (animator.GetCurrentAnimatorClipInfo(0).Length > 0)
            {
                ret += ",GetCurrentAnimatorClipInfo(0)=" + toStr(animator.GetCurrentAnimatorClipInfo(0)[0]);
            }
            return ret;
        }
        public static string toStr(this AnimatorStateInfo asi)
        {
            // The state name comes from AnimatorUtil.GetCurrentStateFullName, and the hashes are
            // printed as raw numbers.
            string ret = string.Format("AnimatorStateInfo|stateName={0}|normalizedTime={1}, length={2}, loop={3}, fullPathHash={4}, shortNameHash={5}, speed={6}, speedMultiplier={7}, tagHash={8}",
                    AnimatorUtil.GetCurrentStateFullName(asi),
                    asi.normalizedTime,
                    asi.length,
                    asi.loop,
                    asi.fullPathHash,
                    asi.shortNameHash,
                    asi.speed,
                    asi.speedMultiplier,
                    asi.tagHash);
            return ret;
        }
        public static string toStr(this AnimatorTransitionInfo ati)
        {
            // The first placeholder is filled with the literal none, so no transition name is
            // printed.
            string ret = string.Format("AnimatorTransitionInfo|{0},ati.normalizedTime={1},ati.anyState={2},ati.fullPathHash={3},ati.nameHash={4},ati.userNameHash={5},",
                    "none",
                    ati.normalizedTime,
                    ati.anyState,
                    ati.fullPathHash,
                    ati.nameHash,
                    ati.userNameHash);
            return ret;
        }
        /// <summary>
        /// Not an extension method, so it is called as a plain static toStr.
        /// </summary>
        public static string toStr(AnimatorClipInfo aci)
        {
            return string.Format("AnimatorClipInfo|clip={0},weight={1}", toStr(aci.clip), aci.weight);
        }
        public static string toStr(AnimationClip ac)
        {
            // Any exception while reading clip properties is logged with Debug.LogError and turned
            // into a fixed marker string, so callers that build logs are not interrupted. A null
            // clip gets its own marker.
            try
            {
                if (ac == null)
                {
                    return "nullAnimationClip";
                }
                string ret = string.Format("AnimatorClipInfo|name={0}, length={1}, isLooping={2}, apparentSpeed={3}, averageAngularSpeed={4}, ",
                                            ac.name, ac.length, ac.isLooping, ac.apparentSpeed, ac.averageAngularSpeed);
                string ret2 = string.Format("averageDuration={0},averageSpeed={1}, frameRate={2}, hideFlags={3}, humanMotion={4}, ",
                                            ac.averageDuration, ac.averageSpeed, ac.frameRate, ac.hideFlags, ac.humanMotion);
                string ret3 = string.Format("isHumanMotion={0}, legacy={1}, localBounds={2}, wrapMode={3}",
                                            ac.isHumanMotion, ac.legacy, ac.localBounds, ac.wrapMode);
                return ret + ret2 + ret3;
            }
            catch(Exception e)
            {
                Debug.LogError("AnimatorClipInfo|Error:"+ e);
                return "AnimatorClipInfo|Error";
            }
        }
    }
}
