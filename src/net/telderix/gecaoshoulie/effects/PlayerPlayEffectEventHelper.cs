/*
 * Resolves effect prefab paths under Prefabs4ModelEffects. The static GetEffectFullPathByName
 * picks a subfolder from the effect name's prefix and appends the name. The instance method
 * playEffect4Role builds a fixed role-folder key for the given prefab name and reports it through
 * BLDebug.LogError. The two methods share no state.
 */
namespace net.telderix.gecaoshoulie.effects
{
    using System;
    using UnityEngine;

    /// <summary>
    /// 动画播放Event处理器
    /// </summary>
    public class PlayerPlayEffectEventHelper : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// (目前已经不再使用)
        /// </summary>
        /// <param name="effectPrefabName">Effect prefab name.</param>
        public void playEffect4Role(string effectPrefabName)
        {
            // The key is the fixed role folder plus the raw name, without the prefix-based
            // category lookup that GetEffectFullPathByName applies.
            string key = "Prefabs4ModelEffects/Role/jijia001/" + effectPrefabName;

            GameObject instanByFullName = null;

            if (instanByFullName != null)
            {
                Transform transform = instanByFullName.transform.Find("effectPlayDelay");
                if (transform != null)
                {
                    Delay component = transform.GetComponent<Delay>();
                    if (component != null)
                    {
                        instanByFullName.SetActive(true);
                    }
                }
            }

            // The log line joins this object, the effect name and the full key with | separators,
            // and is written only when BLDebug.isLogErrorEnabled is true.
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(this + ".playEffect4Role|for|" + effectPrefabName + "|and|" + key);
            }
        }

        /// <summary>
        /// 得到Prefab特效相对Resources的路径.
        /// </summary>
        /// <returns>The effect full path by name.</returns>
        /// <param name="effectName">Effect name.</param>
        public static string GetEffectFullPathByName(string effectName)
        {
            // Null or empty names give an empty string rather than a bare folder path.
            if (string.IsNullOrEmpty(effectName))
            {
                return string.Empty;
            }

            string str = "Prefabs4ModelEffects/";
            
            // Example: effect_hit_spark gives Prefabs4ModelEffects/Hit/effect_hit_spark. None of
            // these prefixes begins another, so the order of the checks does not change the
            // result.
            if (effectName.StartsWith("effect_buff_"))
            {
                str = str + "Buff";
            }
            else if (effectName.StartsWith("effect_feedback_"))
            {
                str = str + "Feedback";
            }
            else if (effectName.StartsWith("effect_hit_"))
            {
                str = str + "Hit";
            }
            else if (effectName.StartsWith("effect_scene_"))
            {
                str = str + "Scene";
            }
            else if (effectName.StartsWith("effect_ui_"))
            {
                str = str + "UI";
            }


            // The category branches add no slash, so one is added here. An unmatched name such as
            // boom keeps the base path, which already ends with /, and gives
            // Prefabs4ModelEffects/boom.
            return ((str.EndsWith("/") ? str : str + "/") + effectName);
        }
    }
}
