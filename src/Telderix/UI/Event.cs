using System;
using System.Collections.Generic;

namespace Telderix.UI
{
    /// <summary>
    /// Plain listener list for the UI widgets: listeners run in the order added, and one added or
    /// removed while the event runs takes effect from the next Invoke.
    /// </summary>
    public class Event
    {
        private readonly List<Action> listeners = new List<Action>();

        public void AddListener(Action listener)
        {
            if (listener != null)
            {
                listeners.Add(listener);
            }
        }

        public void RemoveListener(Action listener)
        {
            listeners.Remove(listener);
        }

        public void RemoveAllListeners()
        {
            listeners.Clear();
        }

        public void RemoveAllListener()
        {
            RemoveAllListeners();
        }

        public void Invoke()
        {
            Action[] calls = listeners.ToArray();
            for (int i = 0; i < calls.Length; i++)
            {
                calls[i]();
            }
        }
    }

    /// <summary>
    /// Listener list whose listeners receive one argument.
    /// </summary>
    public class Event<T>
    {
        private readonly List<Action<T>> listeners = new List<Action<T>>();

        public void AddListener(Action<T> listener)
        {
            if (listener != null)
            {
                listeners.Add(listener);
            }
        }

        public void RemoveListener(Action<T> listener)
        {
            listeners.Remove(listener);
        }

        public void RemoveAllListeners()
        {
            listeners.Clear();
        }

        public void RemoveAllListener()
        {
            RemoveAllListeners();
        }

        public void Invoke(T arg)
        {
            Action<T>[] calls = listeners.ToArray();
            for (int i = 0; i < calls.Length; i++)
            {
                calls[i](arg);
            }
        }
    }
}
