/*
 * Turns a GhostShadow component on while this object is enabled and off while it is disabled. The
 * component lives on the player's cached Animator, or on a found Animator when that is null, and
 * is cached in gs so each lookup runs only once.
 */
using UnityEngine;
using net.telderix.gecaoshoulie;
using net.telderix.common.util;
using net.telderix.common;

namespace net.telderix.gecaoshoulie.effects
{
    public class GhostShadowHelper : MonoBehaviour
    {
        private GhostShadow gs;

        void Start()
        {
            // Start repeats OnEnable, which retries the lookup if none was found during enabling;
            // if gs is already set, it only enables it again.
            this.OnEnable();
        }

        void OnEnable()
        {
            if (gs == null)
            {
                Animator anim = CaltariaMainSceneManager.Instance.player.cachedAnimator;
                if (anim == null)
                {
                    Animator[] all = FindObjectsOfType<Animator>();

                    // When several animators' names start with jijia, the last one in the array is
                    // used.
                    for (int i = 0; i < all.Length; ++i)
                        if (all[i].name.StartsWith("jijia"))
                            anim = all[i];
                    if (anim == null)
                    {
                        Debug.LogError("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa");
                        return;
                    }
                }

                gs = anim
                    .GetOrAddComponent<GhostShadow>();
                // Duration and interval are set only when gs is first obtained in OnEnable.
                gs.duration = 0.4f;
                gs.interval = 0.05f;
            }

            gs.enabled = true;
        }

        void OnDisable()
        {
            if (gs == null)
            {
                Animator anim = CaltariaMainSceneManager.Instance.player.cachedAnimator;
                if (anim == null)
                {
                    // Unlike OnEnable, this fallback takes any Animator without the name check.
                    anim = FindObjectOfType<Animator>();
                    if (anim == null)
                        return;
                }

                // A gs obtained here keeps whatever duration and interval it already had.
                gs = anim
                    .GetOrAddComponent<GhostShadow>();
            }

            gs.enabled = false;
        }
    }
}
