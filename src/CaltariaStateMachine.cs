/*
 * Per-GameObject state table for CaltariaAnimator. Init builds one transition per action name, and
 * GetNextState reads them. The enter, update and exit callbacks dispatch to CaltariaAnimState
 * objects that are created on first entry and cached by name; an unknown name caches null, so
 * later updates and exits for it skip the state callback. Entry also builds and caches an effect
 * name per state and passes it to EnterEffect. The effect-loading helpers share
 * effectGameObjectsLoaded, which holds the instances from their latest load.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.skills;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.unitytools.utils;
using net.telderix.common;
using UnityEngine.Rendering;
using Telderix.Common;
using Telderix.ObjPool;

public class CaltariaStateMachine : MonoBehaviour
{
    /// <summary>
    /// Instances from the latest EnterEffect4* load; each load clears the list and refills it.
    /// </summary>
    List<GameObject> effectGameObjectsLoaded = new List<GameObject>();
    List<TmodelEffectreqdetail4Proto> effectReqDetailProtos;

    static Dictionary<string, int> bub;

    /// <summary>
    /// Ordered list; GetNextState returns the first match, so when a from-state appears twice its
    /// earliest target wins.
    /// </summary>
    public List<CaltariaTrasition> trasitions = new List<CaltariaTrasition>();
    /// <summary>
    /// One state object per entered name, including null for names GetAnimState does not know.
    /// </summary>
    private Dictionary<string, CaltariaAnimState> states = new Dictionary<string, CaltariaAnimState>();
    /// <summary>
    /// Holds effect_&lt;animatorName&gt;_&lt;state&gt;, built once per state; later changes to
    /// animatorName do not update entries already cached.
    /// </summary>
    private Dictionary<string, string> effectNameCaches = new Dictionary<string, string>();

    public void AddTrasition(string formState, string toState)
    {
        this.trasitions.Add(new CaltariaTrasition(formState, toState));
    }

    /// <summary>
    /// An empty result means no follow-up: either the state was never added or it was added with an
    /// empty target. CaltariaAnimator then holds the last frame.
    /// </summary>
    public string GetNextState(string stateName)
    {
        for (var i = 0; i < this.trasitions.Count; i++)
        {
            var trasition = this.trasitions[i];
            if (trasition.stateName == stateName)
            {
                return trasition.nextStateName;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Each call creates a new object, and several beijifei and dengchang variants share one type.
    /// Unknown names log an error and return null.
    /// </summary>
    private CaltariaAnimState GetAnimState(string stateName)
    {
        switch (stateName)
        {
            case "idle":
                return new IdleAnimState();
            case "attack01":
                return new Attack01AnimState();
            case "run":
                return new RunAnimState();
            case "beijifei":
            case "beijifei_02":
            case "beijifei_03":
            case "beijifei_04":
            case "beijifei_05":
                return new BeijifeiAnimState();
            case "beijidao":
                return new BeijidaoAnimState();
            case "beijitui":
                return new BeijituiAnimState();
            case "dead":
                return new DeadAnimState();
            case "dengchangzhanshi":
            case "dengchangzhanshi_01":
                return new DengchangAnimState();

            case "qingshouji":
                return new QingshoujiAnimState();
            case "zhongshouji":
                return new ZhongshoujiAnimState();
            default:
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("不应该走到这里，肯定有参数填错了| stateName=" + stateName);
                }
                break;
        }

        return null;
    }

    public void OnCaltariaStateEnter(string stateName, float normalizedTime, float length)
    {
        CaltariaAnimState animState;
        // The first entry stores whatever GetAnimState returns, null included, so the lookup and
        // its error log run only once per name.
        if (!this.states.TryGetValue(stateName, out animState))
        {
            animState = this.GetAnimState(stateName);
            this.states.Add(stateName, animState);
        }
        if (animState != null)
        {
            animState.OnCaltariaStateEnter(this, stateName, normalizedTime, length);
            // The state callback runs even without a CaltariaAnimator on this GameObject; only the
            // effect step needs the animator's name.
            var animator = this.transform.GetComponent<CaltariaAnimator>();
            if (animator != null)
            {
                string effectName;
                if (!this.effectNameCaches.TryGetValue(stateName, out effectName))
                {
                    // Example: animatorName hero and state run give effect_hero_run.
                    effectName = "effect_" + animator.animatorName + "_" + stateName;
                    this.effectNameCaches.Add(stateName, effectName);
                }
                this.EnterEffect(animator, animator.animatorName, stateName, effectName);
            }
        }
    }

    public void OnCaltariaStateUpdate(string stateName, float deltaTime, float normalizedTime, float length) 
    {
        // Only states already entered receive updates, because only OnCaltariaStateEnter fills
        // states.
        if (this.states.ContainsKey(stateName))
        {
            var animState = this.states[stateName];
            if (animState != null)
            {
                this.states[stateName].OnCaltariaStateUpdate(this, stateName, deltaTime, normalizedTime, length);
            }
        }
    }

    public void OnCaltariaStateExit(string stateName, float normalizedTime, float length)
    {
        // ExitEffect runs for any entered name even when its state object is null; names never
        // entered are ignored entirely.
        if (this.states.ContainsKey(stateName))
        {
            var animState = this.states[stateName];
            if (animState != null)
            {
                this.states[stateName].OnCaltariaStateExit(this, stateName, normalizedTime, length);
            }
            this.ExitEffect(normalizedTime);
        }
    }

    /// <summary>
    /// idle and run loop to themselves, names containing beijifei get an empty target, and every
    /// other action returns to idle. Example: idle, attack01, beijifei_02 give idle→idle,
    /// attack01→idle and beijifei_02→(none).
    /// </summary>
    public void Init(string[] stateNames)
    {
        for (var i = 0; i < stateNames.Length; i++)
        {
            var stateName = stateNames[i];
            if (stateName == "idle" || stateName == "run")
            {
                this.AddTrasition(stateName, stateName);
            }
            else if (!stateName.Contains("beijifei"))
            {
                this.AddTrasition(stateName, "idle");
            }
            else
            {
                this.AddTrasition(stateName, string.Empty);
            }
        }
    }

    /// <summary>
    /// Returns at once when the global pkEffectEnable switch is off or the prefab name is empty;
    /// otherwise chooses prefab names and loads them under the animator's parent.
    /// </summary>
    private void EnterEffect4OldFight(CaltariaAnimator animator, string modelName, string stateName, string effectPrefabName)
    {
        bool isLoadEffect = true;

        //开关
        if (!GecaoshoulieGameManager.pkEffectEnable)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("OnStateEnter 关闭了加载特效");
            }
            return;
        }

        for (int j = 0; j < effectGameObjectsLoaded.Count; j++)
        {
            var oldInst = effectGameObjectsLoaded[j];
            if (oldInst != null)
            {
                var ecis = oldInst.GetComponent<net.telderix.gecaoshoulie.effects.EffectConfigInfo>();
                if (ecis == null)
                {
                }
                else if (ecis.delayRecyleOrDestroyTime == 0)
                {
                }
                oldInst = null;
            }
        }

        if (string.IsNullOrEmpty(effectPrefabName))
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(string.Empty + GetInstanceID() + this + ".OnStateEnter|but|effectPrefabName|IsNullOrEmpty");
            }
            return;
        }
        if (!isLoadEffect)
        {
            return;
        }

        // Precedence: the built name, then fixed prefabs for _run or _jipao (the _jipao one wins
        // when both match), then a table row matching both model and action.
        var megType = effectPrefabName;
        if (effectPrefabName.Contains("_run"))
        {
            megType = "effect_feedback_yancheng_paobu_002";
        }
        if (effectPrefabName.Contains("_jipao"))
        {
            megType = "effect_buff_jipao13";
        }

        //根据表生成
        var proto = TmodelEffectreqdetail4ProtoArrayCsvHelper.GetBy(s => s.modelName == modelName && s.actionName == stateName);
        if (proto != null)
        {
            megType = proto.effectPrefabName;
        }

        // Cleared before loading, so only instances from this call are tracked afterwards.
        effectGameObjectsLoaded.Clear();

        // A table entry may list several prefabs separated by commas. Each one loads under the
        // animator's parent, and failed loads are skipped.
        var megTypes = megType.Split(new char[] { ',' });
        for (int i = 0; i < megTypes.Length; i++)
        {
            GameObject go = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(megTypes[i], animator.transform.parent, true);
            if (go != null)
            {
                effectGameObjectsLoaded.Add(go);
            }
        }
    }

    /// <summary>
    /// Like EnterEffect4OldFight, but when the switch is on it first deactivates previous effects
    /// that have no EffectConfigInfo or a zero delay; delayed ones keep running.
    /// </summary>
    private void EnterEffect4NewFight(CaltariaAnimator animator, string modelName, string stateName, string effectPrefabName)
    {
        bool isLoadEffect = true;
        //开关
        if (!GecaoshoulieGameManager.pkEffectEnable)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("OnStateEnter 关闭了加载特效");
            }
            return;
        }

        for (int j = 0; j < effectGameObjectsLoaded.Count; j++)
        {
            var oldInst = effectGameObjectsLoaded[j];
            if (oldInst != null)
            {
                var ecis = oldInst.GetComponent<net.telderix.gecaoshoulie.effects.EffectConfigInfo>();
                if (ecis == null || ecis.delayRecyleOrDestroyTime == 0)
                {
                    if (oldInst)
                        oldInst.SetActive(false);
                }
                oldInst = null;
            }
        }

        if (string.IsNullOrEmpty(effectPrefabName))
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(string.Empty + GetInstanceID() + this + ".OnStateEnter|but|effectPrefabName|IsNullOrEmpty");
            }
            return;
        }
        if (!isLoadEffect)
        {
            return;
        }

        // Same name precedence as in EnterEffect4OldFight.
        var megType = effectPrefabName;
        if (effectPrefabName.Contains("_run"))
        {
            megType = "effect_feedback_yancheng_paobu_002";
        }
        if (effectPrefabName.Contains("_jipao"))
        {
            megType = "effect_buff_jipao13";
        }

        //根据表生成
        var proto = TmodelEffectreqdetail4ProtoArrayCsvHelper.GetBy(s => s.modelName == modelName && s.actionName == stateName);
        if (proto != null)
        {
            megType = proto.effectPrefabName;
        }

        effectGameObjectsLoaded.Clear();

        var megTypes = megType.Split(new char[] { ',' });
        for (int i = 0; i < megTypes.Length; i++)
        {
            GameObject go = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(megTypes[i], animator.transform.parent, true);
            if (go != null)
            {
                effectGameObjectsLoaded.Add(go);
            }
        }
    }

    private void EnterEffect(CaltariaAnimator animator, string modelName, string stateName, string effectPrefabName)
    {
    }

    private void ExitEffect4OldFight(float normalizedTime)
    {
        //开关
        if (!GecaoshoulieGameManager.pkEffectEnable)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("OnStateExit 关闭了加载特效");
            }
            return;
        }
    }

    /// <summary>
    /// Effects without EffectConfigInfo or with a zero delay are always hidden. Delayed ones are
    /// hidden only when the state is left before 99% of its length.
    /// </summary>
    private void ExitEffect4NewFight(float normalizedTime)
    {
        //开关
        if (!GecaoshoulieGameManager.pkEffectEnable)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("OnStateExit 关闭了加载特效");
            }
            return;
        }

        for (int j = 0; j < effectGameObjectsLoaded.Count; j++)
        {
            var oldInst = effectGameObjectsLoaded[j];
            if (oldInst != null)
            {
                var isDxzt = false;
                if (isDxzt)
                {
                    oldInst.SetActive(false);
                }
                else
                {
                    var ecis = oldInst.GetComponent<net.telderix.gecaoshoulie.effects.EffectConfigInfo>();
                    if (ecis == null || ecis.delayRecyleOrDestroyTime == 0)
                    {
                        if (oldInst)
                            oldInst.SetActive(false);
                    }
                    else
                    {
                        // Example: leaving at normalized 0.5 hides a delayed effect, while leaving
                        // at 0.995 leaves it active.
                        if (normalizedTime < 0.99f)
                        {
                            if (oldInst)
                                oldInst.SetActive(false);
                        }
                    }
                }
                oldInst = null;
            }
        }
    }

    private void ExitEffect(float normalizedTime)
    {
    }

    /// <summary>
    /// One from→to pair; an empty nextStateName means the state has no follow-up.
    /// </summary>
    public class CaltariaTrasition
    {
        public string stateName;

        public string nextStateName;

        public CaltariaTrasition(string formState, string toState)
        {
            this.stateName = formState;
            this.nextStateName = toState;
        }
    }
}
