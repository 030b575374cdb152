/*
 * Turns a bound transform toward a target direction over fixed-update ticks, at angularVelocity
 * radians per second, and calls an optional callback when the turn finishes. SetForward sets the
 * target and arms the rotation, and DoFixedUpdate advances it. SetForwardImmediate snaps the
 * facing without touching the callback.
 */
using System;
using DG.Tweening;
using UnityEngine;


public class Forwarder
{
    readonly Transform bindingCharacter;
    public Vector3 targetForward;
    float timer;
    public Action callback;
    /// <summary>
    /// Stays at -1 until the first SetForward call; before that, DoFixedUpdate does nothing.
    /// </summary>
    float startTimePoint = -1;
    public float angularVelocity = 10;

    public Forwarder(Transform character)
    {
        bindingCharacter = character;
    }

    public void SetForwardImmediate(Vector3 forward)
    {
        bindingCharacter.forward = forward;
        targetForward = forward;
    }

    /// <summary>
    /// If a new callback is given, the pending one runs at once and is replaced. A null cb leaves
    /// the pending callback to fire when the new target is reached.
    /// </summary>
    public void SetForward(Vector3 forward, Action cb = null)
    {
        targetForward = forward.normalized;
        startTimePoint = timer;
        if (cb != null)
        {
            if (callback != null)
            {
                callback();
            }
            callback = cb;
        }
    }

    /// <summary>
    /// Rotation stays armed after a turn finishes; later ticks only compare facings and call
    /// OnFinished, which does nothing once the callback is cleared.
    /// </summary>
    public void DoFixedUpdate(float deltaTime)
    {
        if (startTimePoint < 0)
        {
            return;
        }

        if (bindingCharacter.forward == targetForward)
        {
            OnFinished();
            return;
        }

        Rotate(deltaTime);
        timer += deltaTime;
    }

    private void Rotate(float deltaTime)
    {
        // With the default 10 rad/s and deltaTime 0.02, each step turns 0.2 rad (about 11.5°), so
        // a 90° turn finishes in about eight ticks.
        var result = Vector3.RotateTowards(bindingCharacter.forward, targetForward, angularVelocity * deltaTime, 0.0f);

        bindingCharacter.forward = result;

        // If the facing read back from the transform differs from the value just assigned, it
        // snaps to the target and finishes.
        if (result != bindingCharacter.forward)
        {
            bindingCharacter.forward = targetForward;
            OnFinished();
            return;
        }

        // Within 5° it snaps to the exact target, so the last small step is skipped.
        if(ForwardEquals(bindingCharacter.forward, targetForward))
        {
            bindingCharacter.forward = targetForward;
            OnFinished();
        }
    }

    private bool ForwardEquals(Vector3 f1, Vector3 f2)
    {
        return Vector3.Angle(f1, f2) < 5;
    }

    private void OnFinished()
    {
        if (callback != null)
        {
            callback();
            callback = null;
        }
    }
}
