/*
 * Per-model MonoBehaviour that drives GPU-skinned playback by advancing its own clock and passing
 * it to CaltariaGPUSkinning and CaltariaAnimLogic. Init must run first: it finds or adds the
 * skinning and state-machine components, collects clip names and registers each clip's length with
 * the anim logic. Each DofixedUpdate advances the clock, then either follows the state machine's
 * transition at the end of the clip or switches to a queued trigger once its normalized cut point
 * is passed. SetAnim is where the old state exits, the clock resets and the new state enters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CaltariaAnimator : MonoBehaviour
{
    public string animatorName = string.Empty;

    public List<string> animNames = new List<string>();

    public float animSpeed = 1.0f;

    public string curStateName = string.Empty;

    public float speed = 1.0f;

    private string _trigStateName = string.Empty;
    private float _time;

    private CaltariaStateMachine _caltariaStateMachine;
    private CaltariaGPUSkinning _gpuSkinObj;

    private CaltariaAnimLogic _animLogic;
    private float _trigNormalizedTime;

    public void DofixedUpdate(float deltaTime)
    {
        if (_gpuSkinObj != null)
        {
            // Time is scaled by animSpeed; when a clip ends with no next state, animSpeed is set
            // to 0, which freezes the clock.
            _time += deltaTime * animSpeed;
            var currentAnim = _gpuSkinObj.GetCurrentAnim();
            if (currentAnim != null)
            {
                var animLength = currentAnim.length;

                if (string.IsNullOrEmpty(_trigStateName))
                {
                    // The 0.03 s lead switches just before the clip's last sample. Example: length
                    // 1.0 s and _time 0.975 give 1.005 ≥ 1.0, so the transition is handled this
                    // tick.
                    if ((_time + 0.03f) >= currentAnim.length)
                    {
                        var nextStateName = _caltariaStateMachine.GetNextState(curStateName);
                        if (string.IsNullOrEmpty(nextStateName))
                        {
                            // With no next state (Init in CaltariaStateMachine gives beijifei
                            // names an empty target), playback holds at 99% of the length and
                            // stops advancing.
                            _time = 0.99f * currentAnim.length;
                            animSpeed = 0;
                            _trigStateName = string.Empty;
                        }
                        else
                        {
                            // A found next state is only queued with cut time 1.0, so the switch
                            // happens on a later tick through the trigger branch below.
                            this.SetTrigger(1.0f, _caltariaStateMachine.GetNextState(curStateName));
                        }
                    }
                    else
                    {
                        // Update callbacks get the normalized time and the raw seconds; they are
                        // skipped on the tick that reaches the end.
                        _caltariaStateMachine.OnCaltariaStateUpdate(animatorName, deltaTime, _time / currentAnim.length, _time);
                    }
                }
                else
                {
                    // With a pending trigger, the switch waits until the normalized time, with the
                    // same 0.03 s lead, passes the cut. Example: cut 0.5 and length 2 s, with
                    // _time 0.98, give 1.01 / 2 = 0.505 > 0.5.
                    if ((_time + 0.03f)/ currentAnim.length > _trigNormalizedTime)
                    {
                        // A cut of 1 or more means after the clip ends. The transition table is
                        // checked again, and if curStateName has no target the trigger is dropped
                        // and playback holds.
                        if (_trigNormalizedTime >= 1f)
                        {
                            var nextStateName = _caltariaStateMachine.GetNextState(curStateName);
                            if (string.IsNullOrEmpty(nextStateName))
                            {
                                _time = 0.99f * currentAnim.length;
                                animSpeed = 0;
                                _trigStateName = string.Empty;
                            }
                            else
                            {
                                // The queued name plays even when it differs from the transition's
                                // target; the transition only decides whether a switch happens at
                                // all.
                                this.SetAnim(_trigStateName, 0);
                                _trigStateName = string.Empty;
                            }
                        }
                        else
                        {
                            this.SetAnim(_trigStateName, 0);
                            _trigStateName = string.Empty;
                        }
                    }
                }
                // Both consumers get the clock after any switch, so a newly set clip is drawn from
                // its start time.
                _gpuSkinObj.DofixedUpdate(_time);
                _animLogic.Trigger(_time);
            }
        }
    }

    /// <summary>
    /// Returns 0 for a name the skinning component does not hold. It needs Init first, because
    /// _gpuSkinObj is set there.
    /// </summary>
    public float GetAnimLength(string animName)
    {
        var gpuSkinAnim = _gpuSkinObj.GetAnim(animName);
        if (gpuSkinAnim != null)
        {
            return gpuSkinAnim.length;
        }
        return 0;
    }

    /// <summary>
    /// Clock divided by current clip length, e.g. 0.5 s into a 2 s clip gives 0.25; returns 0 when
    /// no clip is current.
    /// </summary>
    public float GetCrtNormalizeTime()
    {
        var currentGpuSkinAnim = _gpuSkinObj.GetCurrentAnim();
        if (currentGpuSkinAnim != null)
        {
            var currentGpuSkinAnimLength = _gpuSkinObj.GetCurrentAnim().length;
            return _time / currentGpuSkinAnimLength;
        }
        return 0;
    }

    public void Init(string name, string[] actionNames, Vector3 pos)
    {
        this.animatorName = name;
        this.transform.position = pos;

        _gpuSkinObj = this.gameObject.GetComponent<CaltariaGPUSkinning>();
        if (_gpuSkinObj == null)
        {
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("model :" + name + "|Miss CaltariaGPUSkinning");
            }
            _gpuSkinObj = this.gameObject.AddComponent<CaltariaGPUSkinning>();
        }

        // Clip names come from the keys of the skinning component's nameIds, not from actionNames
        // directly. SetAnim later rejects any name missing from this list.
        _gpuSkinObj.Init(null, name, actionNames);
        foreach (var item in _gpuSkinObj.nameIds)
        {
            animNames.Add(item.Key);
        }

        _caltariaStateMachine = this.gameObject.GetComponent<CaltariaStateMachine>();
        if (_caltariaStateMachine == null)
        {
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("model :" + name + "|Miss CaltariaStateMachine");
            }
            _caltariaStateMachine = this.gameObject.AddComponent<CaltariaStateMachine>();
        }

        // Transitions are built from actionNames, so a state can have a transition even when no
        // clip exists for it.
        _caltariaStateMachine.Init(actionNames);

        _animLogic = new CaltariaAnimLogic();
        // Only names with a skinning animation get an event timeline of that clip's length.
        for (var i = 0; i < animNames.Count; i++)
        {
            var gpuAnim = _gpuSkinObj.GetAnim(animNames[i]);
            if (gpuAnim != null)
            {
                _animLogic.AddEvent(animNames[i], gpuAnim.length);
            }
        }
    }

    /// <summary>
    /// Ignored when called before Init, because _animLogic is created there.
    /// </summary>
    public void RegisterEvent(string name, float time, Action action)
    {
        if (_animLogic != null)
        {
            _animLogic.RegisterEvent(name, time, action);
        }
    }

    public void Release()
    {
        // Only the skinning component is destroyed; the state machine and this component stay on
        // the GameObject.
        MonoBehaviour.Destroy(_gpuSkinObj);
    }

    /// <summary>
    /// Stores the speed and queues run with cut time 1, so the switch waits until the current clip
    /// ends and its transition allows a change.
    /// </summary>
    public void SetMoveSpeed(float moveSpeed)
    {
        speed = moveSpeed;
        SetTrigger(1f, "run");
    }

    #region 设置播放动画

    //播放动画-idle
    public void SetTrigger(string triggerName)
    {
        // Plays at once from the start of the clip; an empty name is ignored.
        if (!string.IsNullOrEmpty(triggerName))
        {
            SetAnim(triggerName, 0);
        }
    }
    //播放动画-跑步、攻击
    public void SetTrigger(float cutTime, string triggerName)
    {
        // Only queues the trigger. A later call overwrites any pending one, and nothing plays
        // until DofixedUpdate passes cutTime.
        if (!string.IsNullOrEmpty(triggerName))
        {
            this._trigNormalizedTime = cutTime;
            this._trigStateName = triggerName;
        }
    }
    //播放动画-攻击
    public void SetTrigger(string triggerName, float startNormalizeTime)
    {
        // Plays at once from the given fraction, e.g. 0.5 on a 2 s clip sets the clock to 1 s.
        if (!string.IsNullOrEmpty(triggerName))
        {
            SetAnim(triggerName, startNormalizeTime);
        }
    }

    #endregion

    /// <summary>
    /// Exits the old state with its current times, sets the clock to the requested fraction and
    /// points skinning and anim logic at the new clip. It also restores animSpeed to 1, which
    /// undoes a freeze, and enters the new state with normalized time 0 even when starting
    /// mid-clip.
    /// </summary>
    private void SetAnim(string name, float startTimeNormalized)
    {
        // Names not gathered in Init are logged and ignored, so the current clip keeps playing.
        if (!string.IsNullOrEmpty(name) && animNames.Contains(name))
        {
            var crtAnim = _gpuSkinObj.GetCurrentAnim();
            if (crtAnim != null)
            {
                _caltariaStateMachine.OnCaltariaStateExit(curStateName, _time / crtAnim.length, _time);
            }
            curStateName = name;
            _time = startTimeNormalized * _gpuSkinObj.GetAnim(name).length;

            _gpuSkinObj.SetAnim(name);
            _animLogic.SetAnim(name);
            animSpeed = 1.0f;
            _caltariaStateMachine.OnCaltariaStateEnter(name, 0, _time);
        }
        else
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("模型" + gameObject.name + "缺失播放动画 ： " + name);
            }
        }
    }
}
