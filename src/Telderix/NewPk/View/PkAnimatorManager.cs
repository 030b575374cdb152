/*
 * Drives scene Animators and BLViewAnimator components by hand from the fight's update.
 * AddAnimator registers each Animator once, keyed by instance id. OnStart registers the animators
 * of open-door triggers and enables their box colliders on the Map layer. OnUpdate drops destroyed
 * animators, then disables each active one and advances it with the fight's deltaTime, and finally
 * ticks the BLViewAnimators. The instance is reached through the scene's pkViewManager.
 */
using System;

using System.Collections.Generic;
using UnityEngine;

using net.telderix.common;
using net.telderix.unitytools.dependencybridge;
using net.telderix.utils;
using Telderix.UI;

namespace Telderix.NewPk.View
{
    public class PkAnimatorManager
    {
        /// <summary>
        /// This counter only feeds the duplicate log line and is not reset by ClearAll.
        /// </summary>
        private int repeatedAddCount = 0;
        /// <summary>
        /// Ids stay in this set until ClearAll, even after OnUpdate removes a destroyed animator
        /// from aniList.
        /// </summary>
        private HashSet<int> aniIdSet = new HashSet<int>();
        private List<Animator> aniList = new List<Animator>();
    
        List<BLViewAnimator> blAnimators = new List<BLViewAnimator>();
    
        public static PkAnimatorManager GetInstance()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkViewManager.pkAnimatorManager;
        }
    
        /// <summary>
        /// blAnimators is not cleared here.
        /// </summary>
        public void ClearAll()
        {
            aniList.Clear();
            aniIdSet.Clear();
        }
    
        /// <summary>
        /// Duplicates are rejected by a linear Contains check on the list.
        /// </summary>
        public void AddBLAnimator(BLViewAnimator blAnimator)
        {
            if (!blAnimators.Contains(blAnimator))
            {
                blAnimators.Add(blAnimator);
            }
        }
    
        public void AddAnimator(Animator ani)
        {
            if(ani==null)
            {
                return;
            }
            int aniIntanceId = ani.GetInstanceID();
            // The two timestamps bracket only the duplicate check, and their difference is
            // reported in the log line.
            long fromTime = TimeUtil.currentTimeMillis();
            if (aniIdSet.Contains(aniIntanceId))
            {
                repeatedAddCount++;
                long toTime = TimeUtil.currentTimeMillis();
                long useTime = toTime - fromTime;
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log(Time.frameCount + "已经添加动画控制器，无需重复添加,累计重复次数|" + repeatedAddCount + "|" + ani.name + "@" + ani.GetInstanceID()+"|useTime="+useTime +"ms|"+ TimeUtil.currentTimeMillis());
                }
                return;
            }
    
            aniIdSet.Add(aniIntanceId);
            aniList.Add(ani);
    
        }
    
        public void OnStart()
        {
            List<SceneTrigger> sceneTriggers = SceneTriggerManager.Instance.sceneTriggers;
            for (int i = 0; i < sceneTriggers.Count; i++)
            {
                SceneTrigger sceneTrigger = sceneTriggers[i];
                if (sceneTrigger.type == SceneTrigger.TriggerType.OpenDoor)
                {
                    // Unity's object truth test is false for destroyed animators as well as for
                    // null ones.
                    if (sceneTrigger.animRef)
                    {
                        this.AddAnimator(sceneTrigger.animRef);
                    }
                    
                    if(sceneTrigger.transRef!=null)
                    {
                        var bcs =sceneTrigger.transRef.GetComponentsInChildren<BoxCollider>();foreach(var bc in bcs)
                        {
                            bc.enabled = true;
                            bc.gameObject.layer =LayerMask.NameToLayer("Map");
                        }
                    }
                }
            }
        }
    
        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("PkAnimatorManager.OnUpdate");
            // Iterating backwards keeps RemoveAt from skipping the element that follows a removed
            // one.
            for (int i = aniList.Count - 1; i >= 0; i--)
            {
                Animator animator = aniList[i];
                if(animator.IsDestroyed())
                {
                    aniList.RemoveAt(i);
                }
            }

            for (int i = 0; i < aniList.Count; i++)
            {
                var ani = aniList[i];
                if (ani != null)
                {
                    if (ani.gameObject.activeInHierarchy)
                    {
                        // A disabled Animator is not updated by Unity, so it advances only through
                        // this manual Update with the fight's deltaTime.
                        ani.enabled = false;
                        ani.Update(deltaTime);
                    }
                } else
                {
                    if(BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("null Animator " + i);
                    }
                }
            }
    
            // The count is read once at loop start. Null or inactive entries are skipped but stay
            // in the list.
            for (int i = 0,length = blAnimators.Count; i < length; i++)
            {
                var blAnimator = blAnimators[i];
                if(blAnimator!=null && blAnimator.gameObject.activeInHierarchy)
                {
                    blAnimator.OnUpdate(deltaTime);
                }
            }
            ProfileSample.EndSample();
        }
    }
}
