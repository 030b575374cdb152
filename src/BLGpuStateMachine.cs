using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// State machine of a GPU-skinned fight model (BLGpuAnimator): which clip follows which when it
/// ends, and the per-state callbacks of BLGpuAnimState. idle and run loop; a "beijifei" clip has
/// no follower, so it holds its last pose; every other clip returns to idle.
/// </summary>
public class BLGpuStateMachine : MonoBehaviour
{
    private Dictionary<string, string> nextStates = new Dictionary<string, string>();

    private Dictionary<string, BLGpuAnimState> states = new Dictionary<string, BLGpuAnimState>();

    public void Init(string[] stateNames)
    {
        for (int i = 0; i < stateNames.Length; i++)
        {
            string stateName = stateNames[i];
            if (nextStates.ContainsKey(stateName))
            {
                continue;
            }
            if (stateName == "idle" || stateName == "run")
            {
                nextStates.Add(stateName, stateName);
            }
            else if (stateName.Contains("beijifei"))
            {
                nextStates.Add(stateName, string.Empty);
            }
            else
            {
                nextStates.Add(stateName, "idle");
            }
        }
    }

    /// <summary>
    /// The clip that follows stateName; empty for none (hold the last pose) or an unknown state.
    /// </summary>
    public string GetNextState(string stateName)
    {
        string nextState;
        if (stateName != null && nextStates.TryGetValue(stateName, out nextState))
        {
            return nextState;
        }
        return string.Empty;
    }

    /// <summary>
    /// The callbacks of a state, made on its first entry; null for a state without callbacks.
    /// </summary>
    private BLGpuAnimState GetAnimState(string stateName)
    {
        switch (stateName)
        {
            case "idle":
                return new BLGpuIdleAnimState();
            case "attack01":
                return new BLGpuAttack01AnimState();
            case "beijifei":
            case "beijifei_02":
            case "beijifei_03":
            case "beijifei_04":
            case "beijifei_05":
                return new BLGpuBeijifeiAnimState();
            case "beijidao":
                return new BLGpuBeijidaoAnimState();
            case "beijitui":
                return new BLGpuBeijituiAnimState();
            case "dead":
                return new BLGpuDeadAnimState();
            case "dengchangzhanshi":
                return new BLGpuDengchangAnimState();
            default:
                return null;
        }
    }

    public void OnStateEnter(string stateName, float normalizedTime, float length)
    {
        BLGpuAnimState animState;
        if (!states.TryGetValue(stateName, out animState))
        {
            animState = GetAnimState(stateName);
            states.Add(stateName, animState);
        }
        if (animState != null)
        {
            animState.OnStateEnter(this, stateName, normalizedTime, length);
        }
    }

    public void OnStateUpdate(string stateName, float deltaTime, float normalizedTime, float length)
    {
        BLGpuAnimState animState;
        if (stateName != null && states.TryGetValue(stateName, out animState) && animState != null)
        {
            animState.OnStateUpdate(this, stateName, deltaTime, normalizedTime, length);
        }
    }

    public void OnStateExit(string stateName, float normalizedTime, float length)
    {
        BLGpuAnimState animState;
        if (stateName != null && states.TryGetValue(stateName, out animState) && animState != null)
        {
            animState.OnStateExit(this, stateName, normalizedTime, length);
        }
    }
}
