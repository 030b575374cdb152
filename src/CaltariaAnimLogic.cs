/*
 * Keeps named timing tracks and fires callbacks as time passes marks on the selected one. Tracks
 * are added with a length and callbacks are attached at normalized positions. SetAnim picks one
 * track, and Trigger then takes elapsed time and wraps it into that track's length.
 */
using System.Collections.Generic;
using System;

/// <summary>
/// 处理 动作事件 和 贴花表现 的时机。
/// ① CaltariaAnimation            。动画组件。负责一切动画的触发、动画事件的构建、RootMotion。（子弹等非基类通过该组件驱动动画）
/// ② CaltariaAnimationEvent       。动画事件。负责特定动画的表现时机。（CaltariaEffectAnimation等）
/// ③ CaltariaAnimationEventTrigger。特定动画的表现时机。执行特定的效果。（CaltariaEffectAnimation等）
/// </summary>
public class CaltariaAnimLogic
{
    private List<CaltariaAnimationEvent> _animEvents = new List<CaltariaAnimationEvent>();
    /// <summary>
    /// Starts at 0, so before any SetAnim the first added track is the one driven.
    /// </summary>
    private int curAnimId = 0;

    public CaltariaAnimLogic() { }

    public CaltariaAnimationEvent AddEvent(string name, float time)
    {
        CaltariaAnimationEvent animEvent = new CaltariaAnimationEvent();
        animEvent.name = name;
        animEvent.animTime = time;
        _animEvents.Add(animEvent);
        return animEvent;
    }

    public void RegisterEvents(string name, List<float> normalizedTimes, List<Action> actions, float animTime)
    {
        CaltariaAnimationEvent animEvent = GetEvent(name);
        // An existing track keeps its own length; animTime only applies when the track is created
        // here. actions needs one entry for each normalizedTimes entry.
        if (animEvent == null) animEvent = AddEvent(name, animTime);
        for (int i = 0; i < normalizedTimes.Count; i++)
        {
            RegisterEvent(animEvent, normalizedTimes[i], actions[i]);
        }
    }

    private void RegisterEvent(CaltariaAnimationEvent animEvent, float time, Action action)
    {
        animEvent.RegisterEvent(time, action);
    }

    public void RegisterEvent(string name, float time, Action action)
    {
        CaltariaAnimationEvent animEvent = GetEvent(name);
        // Unknown names are ignored here, unlike RegisterEvents, which creates the track.
        if (animEvent == null) return;

        animEvent.RegisterEvent(time, action);
    }

    /// <summary>
    /// 选择动画。
    /// </summary>
    public void SetAnim(string name)
    {
        for (int i = 0; i < _animEvents.Count; i++)
        {
            CaltariaAnimationEvent animEvent = _animEvents[i];
            if (animEvent.name == name)
            {
                curAnimId = i;
                // Re-arms the track's callbacks, which otherwise fire only once even as Trigger
                // wraps into later loops; an unknown name changes nothing.
                animEvent.ResetTrigger();
                return;
            }
        }
    }

    public void Trigger(float time)
    {
        CaltariaAnimationEvent animEvent = _animEvents[curAnimId];
        if (animEvent != null)
        {
            // Wraps elapsed seconds into one loop: with animTime 2, time 3.2 becomes 1.2, which is
            // past a mark registered at 0.5 and stored as 1.0.
            float normalizedTime = time % animEvent.animTime;
            animEvent.Trigger(normalizedTime);
        }
    }

    private CaltariaAnimationEvent GetEvent(string name)
    {
        for (int i = 0; i < _animEvents.Count; i++)
        {
            CaltariaAnimationEvent animEvent = _animEvents[i];
            if (animEvent.name == name) return animEvent;
        }

        return null;
    }
}
