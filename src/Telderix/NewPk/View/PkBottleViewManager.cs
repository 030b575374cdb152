/*
 * Keeps one view per logic bottle and plays a cooldown effect for each bottle. Drop reuses or
 * creates a BLBottleView, and Drink and Hide forward to a matching view. ShowCDingEffect builds
 * one effect object per bottle the first time it is needed and stores it in caches. It then
 * restarts the effect and schedules its deactivation through LogicTime. OnUpdate ticks every
 * bottle view, then advances each cached effect's animators and particle systems by hand, scaled
 * by that effect's timeScale, so an effect can run faster than real time.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.NewPk.View
{
    public class PkBottleViewManager
    {
        /// <summary>
        /// Searched in order by Drop, Drink and Hide. Drop adds one entry the first time it sees a
        /// bottle, and entries are not removed here.
        /// </summary>
        public List<BLBottleView> bottleViews = new List<BLBottleView>();

        /// <summary>
        /// Seconds of effect playback that the timing is built around. A longer cooldown delays the
        /// start, and a shorter one speeds the effect up.
        /// </summary>
        private float effectDuration = 10f;

        /// <summary>
        /// One effect per bottle, created on first show and reused on later shows. This method
        /// never removes entries.
        /// </summary>
        private Dictionary<Telderix.NewPk.Core.BLBottle, CDingEffect> caches =
            new Dictionary<Core.BLBottle, CDingEffect>();

        public PkBottleViewManager()
        {
        }

        /// <summary>
        /// Returns the instance owned by PkViewManager rather than a static field of this class.
        /// </summary>
        public static PkBottleViewManager GetInstance()
        {
            return PkViewManager.GetInstance().pkBottleViewManager;
        }

        public void Drop(Telderix.NewPk.Core.BLBottle bottle)
        {
            for (int i = 0; i < bottleViews.Count; i++)
            {
                BLBottleView bottleView = bottleViews[i];
                // Matches with ==, and only the first match is dropped.
                if (bottleView.bottle == bottle)
                {
                    bottleView.Drop();
                    return;
                }
            }

            // No view exists yet, so one is created and registered before dropping. A later Drop
            // of the same bottle reuses this view.
            var bottleView1 = new BLBottleView(bottle);
            bottleViews.Add(bottleView1);
            bottleView1.Drop();
        }

        public void Drink(Telderix.NewPk.Core.Role role, Telderix.NewPk.Core.BLBottle bottle)
        {
            for (int i = 0; i < bottleViews.Count; i++)
            {
                BLBottleView bottleView = bottleViews[i];
                // Stops at the first match. If nothing matches, the call does nothing.
                if (bottleView.Equals(bottle))
                {
                    bottleView.Drink(role);
                    break;
                }
            }
        }

        public void Hide(Telderix.NewPk.Core.BLBottle bottle)
        {
            for (int i = 0; i < bottleViews.Count; i++)
            {
                BLBottleView bottleView = bottleViews[i];
                if (bottleView.Equals(bottle))
                {
                    // The view is only disabled and stays in bottleViews.
                    bottleView.Disable();
                    break;
                }
            }
        }

        public void ShowCDingEffect(Telderix.NewPk.Core.BLBottle bottle, float duration)
        {
            // A duration of 0.1 s or less shows nothing and schedules no hide.
            if (duration <= 0.1f)
            {
                return;
            }

            // Long cooldowns wait until only effectDuration seconds remain, then play at normal
            // speed. For example, a duration of 25 waits 25 - 10 = 15 s, then plays for the last
            // 10 s.
            if (effectDuration < duration)
            {
                Telderix.NewPk.Core.LogicTime.GetCurrent().DelayRunByTime(duration - effectDuration,
                    () =>
                    {
                        // The effect is built lazily, at most once per bottle key.
                        if (!caches.ContainsKey(bottle))
                        {
                            var cacheMatchEffect = new CDingEffect();
                            GameObject obj = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.Common.ResEffectManager>
                                                 .Instance
                                                 .Instiantiate("effect_feedback_paiweisai_nengliangbao_shengcheng",
                                                     bottle.Position, Quaternion.identity, null);
                            // Falls back to an empty object so that cdObj is never null. Its
                            // animator and particle arrays are then empty.
                            if (obj == null)
                            {
                                obj = new GameObject("Defualt");
                            }

                            // Moves the effect to the ground point under the bottle rather than
                            // the bottle's own position.
                            obj.transform.position = ViewUtils.DetectGroundPoint(bottle.Position);
                            cacheMatchEffect.cdObj = obj;
                            cacheMatchEffect.animators = obj.GetComponentsInChildren<Animator>();
                            cacheMatchEffect.particleSystems = obj.GetComponentsInChildren<ParticleSystem>();
                            cacheMatchEffect.timeScale = 1f;
                            BLEffectUtils.SetSize(obj.transform, 2f, cacheMatchEffect.particleSystems);
                            // Uses the "Player" layer, the same layer that PkCameraManager's
                            // showPlayer and hidePlayer add to or remove from the culling mask.
                            ViewUtils.SetLayer(obj, "Player");
                            caches.Add(bottle, cacheMatchEffect);
                        }


                        CDingEffect cDingEffect = caches[bottle];
                        GameObject cdObj = cDingEffect.cdObj;
                        // Switching the object off and on restarts it even if it is still showing
                        // from an earlier call. Rebind returns each animator to its initial state.
                        cdObj.SetActive(false);
                        cdObj.SetActive(true);
                        foreach (var ani in cDingEffect.animators)
                        {
                            ani.Rebind();
                        }
                        // Exactly effectDuration seconds remain at this point, so normal speed
                        // fits the remaining time.
                        cDingEffect.timeScale = 1f;
                    });
            }
            else
            {
                // Short cooldown: the effect plays immediately and is sped up instead of delayed.
                if (!caches.ContainsKey(bottle))
                {
                    var cacheMatchEffect = new CDingEffect();
                    GameObject obj = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.Common.ResEffectManager>
                                         .Instance
                                         .Instiantiate("effect_feedback_paiweisai_nengliangbao_shengcheng",
                                             bottle.Position, Quaternion.identity, null);
                    if (obj == null)
                    {
                        obj = new GameObject("Defualt");
                    }

                    obj.transform.position = ViewUtils.DetectGroundPoint(bottle.Position);
                    cacheMatchEffect.cdObj = obj;
                    cacheMatchEffect.animators = obj.GetComponentsInChildren<Animator>();
                    cacheMatchEffect.particleSystems = obj.GetComponentsInChildren<ParticleSystem>();
                    cacheMatchEffect.timeScale = 1f;
                    BLEffectUtils.SetSize(obj.transform, 2f, cacheMatchEffect.particleSystems);
                    ViewUtils.SetLayer(obj, "Player");
                    caches.Add(bottle, cacheMatchEffect);
                }


                CDingEffect cDingEffect = caches[bottle];
                GameObject cdObj = cDingEffect.cdObj;
                cdObj.SetActive(false);
                cdObj.SetActive(true);
                foreach (var ani in cDingEffect.animators)
                {
                    ani.Rebind();
                }
                // Compresses the effect into the cooldown. For example, a duration of 4 gives 10 /
                // 4 = 2.5, and OnUpdate then advances the effect 2.5 times faster than real time.
                cDingEffect.timeScale = effectDuration / duration;
            }

            // The hide is scheduled at call time for the full duration in both branches. In the
            // delayed case the cache entry exists by then, because the delayed build fires earlier
            // (at 15 s when the hide fires at 25 s).
            Telderix.NewPk.Core
                     .LogicTime
                     .GetCurrent()
                     .DelayRunByTime(duration,
                         () =>
                         {
                             CDingEffect cDingEffect = caches[bottle];
                             GameObject cdObj = cDingEffect.cdObj;
                             cdObj.SetActive(false);
                         });
        }

        public void OnUpdate(float deltaTime)
        {
            // Bottle views tick first, then the cached effects.
            for (int i = 0; i < bottleViews.Count; i++)
            {
                bottleViews[i].OnUpdate(deltaTime);
            }

            if (0 < caches.Count)
            {
                foreach (var kv in caches)
                {
                    var anis = kv.Value.animators;
                    var pss = kv.Value.particleSystems;
                    var timeScale = kv.Value.timeScale;
                    for (int i = 0; i < anis.Length; ++i)
                    {
                        var ani = anis[i];
                        if (ani.gameObject.activeInHierarchy)
                        {
                            // Disabling the animator stops Unity from advancing it on its own.
                            // Animator.Update then steps it by the scaled time, for example 0.02 ×
                            // 2.5 = 0.05 s.
                            ani.enabled = false;
                            ani.Update(deltaTime * timeScale);
                        }
                    }

                    for (int i = 0; i < pss.Length; ++i)
                    {
                        var ps = pss[i];
                        if (ps.gameObject.activeInHierarchy)
                        {
                            // Advances the system without restarting it. Children are not included
                            // because every child system is already in the array from
                            // GetComponentsInChildren.
                            ps.Simulate(deltaTime * timeScale, false, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Holds an effect instance, the components collected from it once, and the speed
        /// multiplier that OnUpdate applies.
        /// </summary>
        public class CDingEffect
        {
            public GameObject cdObj;
            public Animator[] animators;
            public ParticleSystem[] particleSystems;
            public float timeScale = 1f;
        }
    }
}
