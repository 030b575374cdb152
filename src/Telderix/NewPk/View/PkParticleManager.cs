/*
 * Steps particle effects by hand on the battle's update. AddParticleSystem registers a GameObject
 * once by instance ID, either through its EffectConfigInfo, whose EffectAutoFollow is stepped each
 * frame, or through all of its ParticleSystems, which are simulated directly. OnUpdate first drops
 * destroyed entries, then steps only those whose objects are active in the hierarchy. ClearAll
 * empties all three collections, after which the same objects can be registered again.
 */
using System.Collections.Generic;
using Telderix.NewPk.Config;
using UnityEngine;
using Telderix.NewPk.Core;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.effects;
using Object = UnityEngine.Object;

namespace Telderix.NewPk.View
{
    /// <summary>
    /// 粒子特效管理器
    /// </summary>
    public class PkParticleManager
    {
        /// <summary>
        /// Adds an error-level log line for each configured effect that is added.
        /// </summary>
        public bool m_ShowDebugLog = false;
        
        public List<EffectConfigInfo> eciList = new List<EffectConfigInfo>();

        /// <summary>
        ///    放入了粒子系统组件的游戏对象
        ///    这是为了子弹特效做多余更新的，子弹特效先创建，后添加到场景里取得第一帧造成的隐患必须修复，否则子弹特效有多余太过缓慢执行完第一帧的问题
        ///    后来及时取消粒子系统默认启动的问题，实测粒子系统还是太过缓慢的执行第一帧内的行为
        /// </summary>
        public List<ParticleSystem> particleSystems = new List<ParticleSystem>();

        public PkParticleManager()
        {
        }

        public static PkParticleManager GetInstance()
        {
            return PkViewManager.GetInstance().pkParticleManager;
        }

        /// <summary>
        /// Instance IDs of GameObjects already passed in, used to reject repeated adds.
        /// </summary>
        HashSet<int> aniIdSet = new HashSet<int>();
        /// <summary>
        /// Running count of rejected repeats, used only in the log line.
        /// </summary>
        private int repeatedAddCount = 0;
        /// <summary>
        /// Added to the step passed to Simulate and reset to 0 after each call.
        /// </summary>
        private float exDeltaTime;

        public void AddParticleSystem(GameObject effectGo, bool configgedEffect = true)
        {
            if (effectGo == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("effectGo|null");
                }

                return;
            }

            // The ID is recorded before any later check, so an object that returns early is still
            // treated as added.
            var id = effectGo.GetInstanceID();
            if (aniIdSet.Contains(id))
            {
                repeatedAddCount++;
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log(Time.frameCount + "已经添加粒子特效，无需重复添加" + ",累计重复次数|" + repeatedAddCount + "|" +
                                effectGo.name + "@" + effectGo.GetInstanceID());
                }
            }
            else
            {
                aniIdSet.Add(id);

                //分类添加
                if (configgedEffect)
                {
                    // Finds the first EffectConfigInfo in the object or its children. If there is
                    // none, the object is only recorded in the ID set and never updated.
                    var effectConfigInfo = effectGo.GetComponentInChildren<EffectConfigInfo>();
                    if (effectConfigInfo)
                    {
                        // Catches the same component reaching the list through a different
                        // GameObject, for example a parent and its child both passed in.
                        if (eciList.Contains(effectConfigInfo))
                        {
                            return;
                        }

                        if (m_ShowDebugLog)
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("添加：" + effectConfigInfo);
                            }
                        }

                        eciList.Add(effectConfigInfo);
                    }
                }
                else
                {
                    // Collects inactive children too, because OnUpdate checks activeInHierarchy on
                    // every frame.
                    var pts = effectGo.GetComponentsInChildren<ParticleSystem>(true);
                    particleSystems.AddRange(pts);
                }
            }
        }

        public void ClearAll()
        {
            eciList.Clear();

            particleSystems.Clear();

            aniIdSet.Clear();
        }

        public void OnStart()
        {
        }

        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("PkParticleManager.DoFixedUpdate");

            // Iterates backwards so that RemoveAt does not skip the next entry.
            for (int i = eciList.Count - 1; i >= 0; i--)
            {
                var eci = eciList[i];
                if (eci.IsDestroyed())
                {
                    eciList.RemoveAt(i);
                }
            }

            for (int i = 0; i < eciList.Count; i++)
            {
                var eci = eciList[i];
                if (eci != null)
                {
                    if (eci.gameObject.activeInHierarchy)
                    {
                        // Looks only on the object that holds EffectConfigInfo, not on its
                        // children.
                        var eaf = eci.GetComponent<EffectAutoFollow>();
                        if (eaf != null)
                        {
                            eaf.DoFixedUpdate(deltaTime);
                        }
                        else
                        {
                            if (BLDebug.isLogWarningEnabled)
                            {
                                BLDebug.LogWarning("奇怪没组件？" + eci);
                            }
                        }
                    }
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("null ParticleSystem " + i);
                    }
                }
            }

            // Iterates backwards so destroyed systems, which compare equal to null in Unity, can
            // be removed in place.
            for (int i = particleSystems.Count - 1; 0 <= i; i--)
            {
                ParticleSystem ps = particleSystems[i];
                if (ps == null)
                {
                    particleSystems.RemoveAt(i);
                    continue;
                }

                if (ps.gameObject.activeInHierarchy) //必须是激活状态
                {
                    if (exDeltaTime < float.MinValue)
                    {
                        exDeltaTime = deltaTime;
                    }
                    else
                    {
                        // Advances the system without restarting it. Children are not included
                        // because each child system was added to the list separately.
                        ps.Simulate(exDeltaTime + deltaTime, false, false);
                        exDeltaTime = 0;
                    }
                }
            }

            ProfileSample.EndSample();
        }
    }
}
