/*
 * Drives two groups of battle visuals: a five-step countdown ring, and the effects of traps and
 * buff balls. The ring uses rankedGameBuffTag's lamps plus five lit green bars and five unlit
 * black bars cloned from its lightCd object. ShowCd lays the ring out at rest; HideCd starts a
 * countdown that OnUpdate plays by turning one black bar at a time and switching off one lamp per
 * step. OnStart preloads one effect entry per TraperArea into parallel lists, which the Show,
 * Scale and Stop methods look up by area and OnUpdate positions and advances by hand.
 */
using System.Collections.Generic;
using UnityEngine;

using net.telderix.common;
using Telderix.Common;
using Telderix.NewPk.Core;
namespace Telderix.NewPk.View
{
    public class PkTrapViewManager
    {
        /// <summary>
        /// Supplies the lamp materials, the lightCd template and allLights. ShowCd and HideCd
        /// return early while it is null, and the countdown indexes allLights[0] to allLights[4].
        /// </summary>
        public RankedGameBuffTag rankedGameBuffTag;
        // 环形进度条总时间
        public float duration = 15;

        /// <summary>
        /// Elapsed countdown time. Any negative value means no countdown is running, and OnUpdate
        /// skips the ring.
        /// </summary>
        public float timer = -1;

        /// <summary>
        /// Bar i of each colour pairs with subTimers[i] and allLights[i]; all three arrays are five
        /// long.
        /// </summary>
        Transform[] greenBars = new Transform[5];
        Transform[] blackBars = new Transform[5];
        float[] subTimers = new float[5];
        // 中心不动
        Vector3 originalPosition = Vector3.forward;
        /// <summary>
        /// Both values are captured from lightCd when the bars are first built. Every later layout
        /// places bars relative to this point and facing, so repeated calls always lay out the same
        /// ring.
        /// </summary>
        Vector3 originalForward = Vector3.forward;

        /// <summary>
        /// Turn rate of the active black bar per unit of deltaTime, chosen so it turns 72 over one
        /// sub-step.
        /// </summary>
        float angleSpeed;

        /// <summary>
        /// True after ShowCd and false after HideCd. OnUpdate turns bars and switches off lamps
        /// only while it is false.
        /// </summary>
        bool playingGreen;

        /// <summary>
        /// Index i of logicAreas is the area whose visual is singleTrapObjects[i]. Preload always
        /// appends to both lists together, which keeps them aligned.
        /// </summary>
        List<TraperArea> logicAreas = new List<TraperArea>();
        List<SingleTrapObject> singleTrapObjects = new List<SingleTrapObject>();

        /// <summary>
        /// One reusable instance per buff-ball effect, null until the first successful instantiate.
        /// </summary>
        GameObject cachedBExploreEffect;
        GameObject cachedRExploreEffect;

        GameObject cachedGenningEffect;
        GameObject cachedHideEffect;

        public PkTrapViewManager()
        {
        }

        public static PkTrapViewManager GetInstance()
        {
            return PkViewManager.GetInstance().pkTrapViewManager;
        }

        /// <summary>
        /// Swaps in the lit material and passes the object to PCNut.ModifyShader. Objects without a
        /// Renderer are left unchanged.
        /// </summary>
        void LightOn(Transform target)
        {
            Renderer r = target.GetComponent<Renderer>();
            if (r)
            {
                r.material = rankedGameBuffTag.materialLightOn;
                PCNut.ModifyShader(target.gameObject);
            }
        }

        /// <summary>
        /// Counterpart of LightOn that uses the unlit material.
        /// </summary>
        void LightOff(Transform target)
        {
            Renderer r = target.GetComponent<Renderer>();
            if (r)
            {
                r.material = rankedGameBuffTag.materialLightOff;
                PCNut.ModifyShader(target.gameObject);
            }
        }

        // 初始化开始显示灯光
        public void ShowCd(float time)
        {
            // A zero time leaves the ring untouched. Any other value only triggers the reset; the
            // number itself is not used here.
            if (time == 0)
            {
                return;
            }
            if (rankedGameBuffTag == null)
            {
                return;
            }

            // 首先要修复灯的位置在开头和结尾不一样的问题
            // 所有的位置都基于第一个点作为起始点
            if (greenBars[0] == null)
            {
                // The template is detached from its parent and reused as green_0, so this build
                // happens once. HideCd runs the same block if it is called first.
                GameObject goLight = rankedGameBuffTag.lightCd;
                goLight.transform.SetParent(null);
                originalPosition = goLight.transform.position;
                originalForward = goLight.transform.forward;

                greenBars[0] = goLight.transform;
                goLight.name = "green_0";
                LightOn(goLight.transform);
                // 克隆出来其他的环形节点
                for (int i = 1; i < greenBars.Length; ++i)
                {
                    GameObject newGo = GameObject.Instantiate<GameObject>(goLight);
                    // The clones are created at the scene root, and copying the detached
                    // template's lossyScale gives them the same world size.
                    newGo.transform.localScale = goLight.transform.lossyScale;
                    newGo.name = "green_" + i;
                    greenBars[i] = newGo.transform;
                    LightOn(newGo.transform);
                }

                for (int i = 0; i < blackBars.Length; ++i)
                {
                    GameObject newGo = GameObject.Instantiate<GameObject>(goLight);
                    newGo.transform.localScale = goLight.transform.lossyScale;
                    newGo.name = "black_" + i;
                    blackBars[i] = newGo.transform;
                    LightOff(newGo.transform);
                }
            }

            // 全部熄灭
            for (int i = 0; i < rankedGameBuffTag.allLights.Length; ++i)
            {
                LightOff(rankedGameBuffTag.allLights[i].transform);
            }
            // 重新设置黑色的位置
            for (int i = 0; i < blackBars.Length; ++i)
            {
                Transform bar = blackBars[i];
                // At rest, black bar i sits i * 0.007 above the base at angle (i+1) * 72, giving
                // 72, 144, up to 360. Green bar i sits (i-2) * 0.007 above the base at i * 72. The
                // small height steps keep overlapping bars apart.
                bar.position = originalPosition + Vector3.up * i * 0.007f;
                bar.forward = LogicUtils.RotateForward(originalForward, (i + 1) * 72);
            }

            // 重新设置绿色的位置
            for (int i = 0; i < greenBars.Length; ++i)
            {
                Transform bar = greenBars[i];
                bar.position = originalPosition + Vector3.up * (i - 2) * 0.007f;
                bar.forward = LogicUtils.RotateForward(originalForward, i * 72);
            }


            playingGreen = true;
            // 重新设置子计时器
            for (int i = 0; i < subTimers.Length; ++i)
            {
                // Setting every sub-timer to -1 stops OnUpdate from turning bars or switching
                // lamps. timer is left as it is and runs out on its own.
                subTimers[i] = -1;
            }
        }
        // 激活之后隐藏灯光
        // time 表示消灭的持续时间
        public void HideCd(float time)
        {
            // Same guards as ShowCd. A zero time here would also give a zero sub-step for the
            // countdown.
            if (time == 0)
            {
                return;
            }
            if (rankedGameBuffTag == null)
            {
                return;
            }

            // 首先要修复灯的位置在开头和结尾不一样的问题
            // 所有的位置都基于第一个点作为起始点
            if (greenBars[0] == null)
            {
                GameObject goLight = rankedGameBuffTag.lightCd;
                goLight.transform.SetParent(null);
                originalPosition = goLight.transform.position;
                originalForward = goLight.transform.forward;
                greenBars[0] = goLight.transform;
                LightOn(goLight.transform);
                goLight.name = "green_0";
                // 克隆出来其他的环形节点
                for (int i = 1; i < greenBars.Length; ++i)
                {
                    GameObject newGo = GameObject.Instantiate<GameObject>(goLight);
                    newGo.transform.localScale = goLight.transform.lossyScale;
                    newGo.name = "green_" + i;
                    greenBars[i] = newGo.transform;
                    LightOn(newGo.transform);
                }

                for (int i = 0; i < blackBars.Length; ++i)
                {
                    GameObject newGo = GameObject.Instantiate<GameObject>(goLight);
                    newGo.transform.localScale = goLight.transform.lossyScale;
                    newGo.name = "black_" + i;
                    blackBars[i] = newGo.transform;
                    LightOff(newGo.transform);
                }
            }

            // 重置
            for (int i = 0; i < rankedGameBuffTag.allLights.Length; ++i)
            {
                // All lamps start lit, and OnUpdate turns lamp i off when sub-step i ends.
                LightOn(rankedGameBuffTag.allLights[i].transform);
            }
            // 重新设置绿色的位置
            for (int i = 0; i < greenBars.Length; ++i)
            {
                Transform bar = greenBars[i];
                // The heights and angles are ShowCd's swapped. Green now takes angles 72 to 360 at
                // heights i * 0.007, and black takes 0 to 288 at (i-2) * 0.007.
                bar.position = originalPosition + Vector3.up * i * 0.007f;
                bar.forward = LogicUtils.RotateForward(originalForward, (i + 1) * 72);
            }


            // 重新设置黑色的位置
            for (int i = 0; i < blackBars.Length; ++i)
            {
                Transform bar = blackBars[i];
                bar.position = originalPosition + Vector3.up * (i - 2) * 0.007f;
                bar.forward = LogicUtils.RotateForward(originalForward, i * 72);
            }

            playingGreen = false;
            duration = time;
            timer = 0;
            // 重新设置子计时器
            float subTime = time / 5;
            for (int i = 0; i < subTimers.Length; ++i)
            {
                subTimers[i] = subTime;
            }

            angleSpeed = 72 / subTime;
        }

        public void OnUpdate(float deltaTime)
        {
            if (0 <= timer)
            {
                // 旋转是无关活动状态的
                for (int i = 0; i < subTimers.Length; ++i)
                {
                    // The break after the first sub-timer still at or above zero makes the steps
                    // run one after another. Step i+1 only starts once step i has gone negative.
                    if (0 <= subTimers[i])
                    {
                        if (!playingGreen)
                        {
                            Transform bar = blackBars[i];
                            // The active black bar is lifted to (i+1) * 0.007 and turned from its
                            // current facing by angleSpeed times deltaTime.
                            bar.position = originalPosition + Vector3.up * (i + 1) * 0.007f;
                            bar.forward = LogicUtils.RotateForward(bar.forward, angleSpeed * deltaTime);
                        }
                        subTimers[i] -= deltaTime;
                        // With time 15, lamp 0 goes out about 3 in and lamp 4 about 15 in. A
                        // sub-timer that lands exactly on 0 is processed once more on the next
                        // frame.
                        if (subTimers[i] <= 0 && !playingGreen)
                        {
                            LightOff(rankedGameBuffTag.allLights[i].transform);
                        }
                        break;
                    }
                }
                // 缓多一个关闭时间
                if (duration + 0.5f < timer)
                {
                    timer = -1;
                }
                // This runs after the end check, so on the ending frame timer becomes -1 +
                // deltaTime. That value stays negative, and stops the ring, only while deltaTime
                // is below 1.
                timer += deltaTime;
            }

            // Both lists are indexed with the same i, so they must stay the same length. Entries
            // whose effect is missing or inactive are skipped.
            for (int i = 0; i < logicAreas.Count; ++i)
            {
                SingleTrapObject trapObject = singleTrapObjects[i];
                if (trapObject.effectTrans != null && trapObject.effectTrans.gameObject.activeInHierarchy)
                {
                    TraperArea area = logicAreas[i];
                    // Areas whose centre PkEdgeManager.Contains accepts are drawn at their ground
                    // point plus the height given to ShowSingleTrapObject. Other areas are moved
                    // 100000 units down instead of deactivated, so they stay active and reappear
                    // once accepted again.
                    if (PkEdgeManager.GetInstance().Contains(area.centerPosition))
                    {
                        // 更新位置与方向
                        if (trapObject.effectTrans != null)
                        {
                            trapObject.effectTrans.position = ViewUtils.DetectGroundPoint(area.centerPosition) + Vector3.up * trapObject.height;
                            trapObject.effectTrans.forward = area.centerForward;
                        }
                        // 更新每一个粒子
                        for (int j = 0; j < trapObject.particleSystems.Length; ++j)
                        {
                            // Particles and animators advance by the deltaTime passed in, not by
                            // their own clocks. Simulate without restart steps each active system
                            // forward, and each active animator is disabled and updated by hand.
                            ParticleSystem ps = trapObject.particleSystems[j];
                            if (ps.gameObject.activeInHierarchy)
                            {
                                ps.Simulate(deltaTime, false, false);
                            }
                        }

                        for (int j = 0; j < trapObject.animators.Length; ++j)
                        {
                            Animator animator = trapObject.animators[j];
                            if (animator.gameObject.activeInHierarchy)
                            {
                                animator.enabled = false;
                                animator.Update(deltaTime);
                            }
                        }
                    } else if (trapObject.effectTrans != null)
                    {
                        trapObject.effectTrans.transform.position = new Vector3(0, -100000, 0);
                    }
                }
            }
        }
        #region 能量食物的特效

        public void ShowBuffBallBlueExploreEffect(Vector3 position)
        {
            // A cached effect is moved, then toggled off and on to restart it. Only one instance
            // per kind exists, so a new call cuts off one still playing.
            if (cachedBExploreEffect != null)
            {
                cachedBExploreEffect.transform.position = position;
                cachedBExploreEffect.SetActive(false);
                cachedBExploreEffect.SetActive(true);
                return;
            }
            // On first use the effect is instantiated, its first child Animator goes to
            // PkAnimatorManager and its particles to PkParticleManager, and it is put on the
            // Player layer. A null result is not cached, so the next call tries again.
            GameObject effect = ResEffectManager.Instance.Instiantiate("effect_feedback_paiweisai_buffqiu_jipo_bluedead", position, Quaternion.identity, null);
            if (effect != null)
            {
                effect.transform.position = position;
                // 设置特效
                PkAnimatorManager.GetInstance().AddAnimator(effect.GetComponentInChildren<Animator>());
                PkParticleManager.GetInstance().AddParticleSystem(effect, false);
                ViewUtils.SetLayer(effect, "Player");

                cachedBExploreEffect = effect;
            }
        }

        public void ShowBuffBallRedExploreEffect(Vector3 position)
        {
            // Same cache-and-restart pattern as ShowBuffBallBlueExploreEffect, with its own effect
            // and cache field.
            if (cachedRExploreEffect != null)
            {
                cachedRExploreEffect.transform.position = position;
                cachedRExploreEffect.SetActive(false);
                cachedRExploreEffect.SetActive(true);
                return;
            }
            GameObject effect = ResEffectManager.Instance.Instiantiate("effect_feedback_paiweisai_buffqiu_jipo_reddead", position, Quaternion.identity, null);
            if (effect != null)
            {
                effect.transform.position = position;
                // 设置特效
                PkAnimatorManager.GetInstance().AddAnimator(effect.GetComponentInChildren<Animator>());
                PkParticleManager.GetInstance().AddParticleSystem(effect, false);
                ViewUtils.SetLayer(effect, "Player");

                cachedRExploreEffect = effect;
            }
        }

        public void ShowBuffBallGenningEffect(Vector3 position)
        {
            // Same cache-and-restart pattern as ShowBuffBallBlueExploreEffect, with its own effect
            // and cache field.
            if (cachedGenningEffect != null)
            {
                cachedGenningEffect.transform.position = position;
                cachedGenningEffect.SetActive(false);
                cachedGenningEffect.SetActive(true);
                return;
            }
            GameObject effect = ResEffectManager.Instance.Instiantiate("effect_feedback_paiweisai_buffqiu_shengcheng", position, Quaternion.identity, null);
            if (effect != null)
            {
                effect.transform.position = position;
                // 设置特效
                PkAnimatorManager.GetInstance().AddAnimator(effect.GetComponentInChildren<Animator>());
                PkParticleManager.GetInstance().AddParticleSystem(effect, false);
                ViewUtils.SetLayer(effect, "Player");

                cachedGenningEffect = effect;
            }
        }

        public void ShowBuffBallHideEffect(Vector3 position)
        {
            // Same cache-and-restart pattern as ShowBuffBallBlueExploreEffect, with its own effect
            // and cache field.
            if (cachedHideEffect != null)
            {
                cachedHideEffect.transform.position = position;
                cachedHideEffect.SetActive(false);
                cachedHideEffect.SetActive(true);
                return;
            }
            GameObject effect = ResEffectManager.Instance.Instiantiate("effect_feedback_paiweisai_buffqiu_xiaohui", position, Quaternion.identity, null);
            if (effect != null)
            {
                effect.transform.position = position;
                // 设置特效
                PkAnimatorManager.GetInstance().AddAnimator(effect.GetComponentInChildren<Animator>());
                PkParticleManager.GetInstance().AddParticleSystem(effect, false);
                ViewUtils.SetLayer(effect, "Player");

                cachedHideEffect = effect;
            }
        }
        #endregion

        #region 轨道炸弹特效

        public void HideAllTrapEffect()
        {
            // Only deactivates the effects. The areas and entries stay registered, so
            // ShowSingleTrapObject can show them again.
            for (int i = 0; i < singleTrapObjects.Count; ++i)
            {
                if (singleTrapObjects[i].effectTrans != null)
                {
                    singleTrapObjects[i].effectTrans.gameObject.SetActiveEfficiently(false);
                }
            }
        }

        public void OnStart()
        {
            // Entries are appended and nothing here clears them. Calling OnStart again adds a
            // second entry per area, and lookups by area then find the first one.
            CombinedTrap deadlineCombinedTrap = PkTrapManager.GetInstance().deadlineCombinedTrap;
            if (deadlineCombinedTrap != null)
            {
                Preload(deadlineCombinedTrap);
            }

            // 初始化其他位置的陷阱
            List<int> indexes = PkTrapManager.GetInstance().indexes;
            List<CombinedTrap> combinedTraps = PkTrapManager.GetInstance().allCombinedTraps;
            for (int i = 0; i < combinedTraps.Count; ++i)
            {
                // 判断是否存在
                if (indexes.Contains(i))
                {
                    CombinedTrap combinedTrap = combinedTraps[i];
                    Preload(combinedTrap);
                }
            }
        }

        private void Preload(CombinedTrap combinedTrap)
        {
            List<SingleTrap> singleTraps = combinedTrap.singleTraps;
            for (int i = 0; i < singleTraps.Count; ++i)
            {
                SingleTrap singleTrap = singleTraps[i];
                SingleTrapType singleTrapType = singleTrap.GetTrapType();
                // Each trap type keeps its areas in a different place: a single trapArea, a list
                // of areas, or one area per bullet in every bullet group. Types not listed here
                // add no entries.
                switch (singleTrapType)
                {
                    case SingleTrapType.Yuandi:
                        YuandiSingleTrap yuandiSingleTrap = singleTrap as YuandiSingleTrap;
                        TraperArea area = yuandiSingleTrap.trapArea;
                        // 需要生成一个特效
                        Preload(area, yuandiSingleTrap.effectScale, yuandiSingleTrap.effectName);
                        break;
                    case SingleTrapType.Zhuizong:
                        ZhuizongSingleTrap zhuizongSingleTrap = singleTrap as ZhuizongSingleTrap;
                        List<TraperArea> areas = zhuizongSingleTrap.allTraperAreas;
                        for (int j = 0; j < areas.Count; ++j)
                        {
                            Preload(areas[j], zhuizongSingleTrap.effectScale, zhuizongSingleTrap.effectName);
                        }
                        break;
                    case SingleTrapType.Heishui:
                        HeishuiSingleTrap heishuiSingleTrap = singleTrap as HeishuiSingleTrap;
                        TraperArea area2 = heishuiSingleTrap.trapArea;
                        Preload(area2, heishuiSingleTrap.effectScale, heishuiSingleTrap.effectName);
                        break;
                    case SingleTrapType.Huoqiang:
                        HuoqiangSingleTrap huoSingleTrap = singleTrap as HuoqiangSingleTrap;
                        TraperArea area3 = huoSingleTrap.trapArea;
                        Preload(area3, huoSingleTrap.effectScale, huoSingleTrap.effectName);
                        break;
                    case SingleTrapType.Longjuanfeng:
                        LongjuanfengSingleTrap longSingleTrap = singleTrap as LongjuanfengSingleTrap;
                        TraperArea area4 = longSingleTrap.trapArea;
                        Preload(area4, longSingleTrap.effectScale, longSingleTrap.effectName);
                        break;
                    case SingleTrapType.Zidanfasheqi:
                        ZidanfasheqiSingleTrap zidanSingleTrap = singleTrap as ZidanfasheqiSingleTrap;
                        List<TrapBulletGroup> trapBulletGroups = zidanSingleTrap.trapBulletGroups;
                        for (int j = 0; j < trapBulletGroups.Count; ++j)
                        {
                            TrapBulletGroup trapBulletGroup = trapBulletGroups[j];
                            List<TrapBullet> trapBullets = trapBulletGroup.trapBullets;
                            for (int k = 0; k < trapBullets.Count; ++k)
                            {
                                TrapBullet trapBullet = trapBullets[k];
                                Preload(trapBullet.traperArea, trapBullet.effectScale, trapBullet.effectName);
                            }
                        }
                        break;
                    case SingleTrapType.Dianwang:
                        DianwangSingleTrap dianwangSingleTrap = singleTrap as DianwangSingleTrap;
                        TraperArea area5 = dianwangSingleTrap.trapArea;
                        Preload(area5, dianwangSingleTrap.effectScale, dianwangSingleTrap.effectName);
                        break;
                    default:
                        break;
                }
            }
        }

        private void Preload(TraperArea area, float scale, string effectName)
        {
            SingleTrapObject trapObject = new SingleTrapObject();
            logicAreas.Add(area);
            singleTrapObjects.Add(trapObject);
            // The entry is added even without an effect, which keeps the two lists aligned. An
            // empty name or "-1" leaves effectTrans null, and every later step skips that entry.
            if (!string.IsNullOrEmpty(effectName) && effectName != "-1")
            {
                trapObject.effectTrans = ResEffectManager.Instance.Load(effectName);
                if (trapObject.effectTrans != null)
                {
                    // The particle systems and animators are captured once here for OnUpdate and
                    // ShowSingleTrapObject. The effect is then sized, moved to the Effect layer
                    // and left inactive until it is shown.
                    trapObject.particleSystems = trapObject.effectTrans.GetComponentsInChildren<ParticleSystem>();
                    trapObject.animators = trapObject.effectTrans.GetComponentsInChildren<Animator>();
                    BLEffectUtils.SetSize(trapObject.effectTrans, scale, trapObject.particleSystems);
                    PCNut.ModifyShader(trapObject.effectTrans.gameObject);
                    ViewUtils.SetLayer(trapObject.effectTrans.gameObject, "Effect");
                    trapObject.effectTrans.gameObject.SetActive(false);
                    AudioManager.Instance.AdjustEffectAudioVol(trapObject.effectTrans.gameObject);
                }
            }
        }

        public void ShowSingleTrapObject(TraperArea area, float height)
        {
            // Looks the area up in logicAreas; an area that was never preloaded is ignored.
            int index = logicAreas.IndexOf(area);
            if (index >= 0)
            {
                SingleTrapObject trapObject = singleTrapObjects[index];
                trapObject.height = height;
                // Toggling the object off and on, and rebinding each animator, restarts the effect
                // from its initial state. The stored height is used by OnUpdate when placing the
                // effect.
                if (trapObject.effectTrans)
                {
                    trapObject.effectTrans.gameObject.SetActive(false);
                    trapObject.effectTrans.gameObject.SetActive(true);
                    foreach (var animator in trapObject.animators)
                    {
                        animator.Rebind();
                    }
                }
            }
        }

        public void ScaleShowSingleTrapObject(SingleTrap singleTrap, TraperArea area, float scale)
        {
            int index = logicAreas.IndexOf(area);
            if (index >= 0)
            {
                SingleTrapObject trapObject = singleTrapObjects[index];
                Transform effect = trapObject.effectTrans;
                if (effect != null)
                {
                    // Only x and z follow the scale and y is set to 1; for example, scale 2 gives
                    // (2, 1, 2).
                    effect.transform.localScale = new Vector3(scale, 1, scale);
                }
            }
        }

        public void StopShowSingleTrapObject(SingleTrap singleTrap, TraperArea area)
        {
            int index = logicAreas.IndexOf(area);
            if (index >= 0)
            {
                SingleTrapObject trapObject = singleTrapObjects[index];
                Transform effect = trapObject.effectTrans;
                if (effect != null)
                {
                    // Once deactivated, the effect is skipped by OnUpdate until
                    // ShowSingleTrapObject reactivates it.
                    effect.gameObject.SetActiveEfficiently(false);
                }
            }
        }

        public void ShowBattery(Core.Role battery)
        {
            // The battery role must have a viewer with an Animator under its character. The viewer
            // is synced from the core role before the animation restarts.
            RoleViewer roleViewer = PkViewManager.GetInstance().GetRoleViewerBy(battery);
            roleViewer.SyncCoreRole();

            Animator animator = roleViewer.character.GetComponentInChildren<Animator>();
            // Disabling the animator stops it advancing by itself. Rebind then resets it, and Play
            // selects the entry state.
            animator.enabled = false;
            animator.Rebind();
            animator.Play("dengchang");
        }

        public void HideBattery(Core.Role battery)
        {
            RoleViewer roleViewer = PkViewManager.GetInstance().GetRoleViewerBy(battery);
            // Same reset as ShowBattery, ending on a different state, and without syncing the role
            // first.
            Animator animator = roleViewer.character.GetComponentInChildren<Animator>();
            animator.enabled = false;
            animator.Rebind();
            animator.Play("tuichu");
        }

        /// <summary>
        /// Returns true when the area already has a preloaded entry.
        /// </summary>
        private bool Contains(TraperArea trapArea)
        {
            for (int i = 0; i < logicAreas.Count; ++i)
            {
                if (logicAreas[i] == trapArea)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
