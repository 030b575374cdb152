/*
 * Holds one named track's callback marks, stored in the track's time units, and fires each mark
 * once when a later time passes it; ResetTrigger re-arms them all.
 */
using System.Collections.Generic;
using System;

public class CaltariaAnimationEvent
{
    public string name = string.Empty;
    private List<CaltariaAnimationEventExecuter> _events = new List<CaltariaAnimationEventExecuter>();
    public float animTime = 0;

    public CaltariaAnimationEvent() { }

    public void RegisterEvent(float time, Action callback)
    {
        // The normalized position is scaled by animTime at registration, so animTime must be set
        // first: 0.25 on a 4 s track is stored as 1.0.
        _events.Add(new CaltariaAnimationEventExecuter(time * animTime, callback));
    }

    /// <summary>
    /// 触发动作事件。
    /// </summary>
    public void Trigger(float time)
    {
        for (int i = 0; i < _events.Count; i++)
        {
            CaltariaAnimationEventExecuter animEventExecuter = _events[i];
            // The time must be strictly greater, so a mark at 0 fires on the first call with a
            // positive time.
            if (animEventExecuter.time < time && !animEventExecuter.triggered)
                animEventExecuter.Trigger();
        }
    }
    
    public void ResetTrigger()
    {
        for (int i = 0; i < _events.Count; i++)
        {
            CaltariaAnimationEventExecuter animEventExecuter = _events[i];
            animEventExecuter.triggered = false;
        }
    }
}


public class CaltariaAnimationEventExecuter
{
    private float _time;
    private Action _action;
    private bool _triggered;

    public CaltariaAnimationEventExecuter(float time, Action action)
    {
        _time = time;
        _action = action;
        _triggered = false;
    }

    public float time { get { return _time; } }

    public Action action { get { return _action; } }

    public bool triggered
    {
        get { return _triggered; }
        set { _triggered = value; }
    }

    public void Trigger()
    {
        if (_action != null)
        {
            _action();
            // A mark with no action is never flagged and is checked again on every Trigger.
            _triggered = true;
        }
    }
}
