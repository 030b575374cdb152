using System;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Moves one float from→to over duration seconds of unscaled time, handing each frame's value
    /// to the OnUpdate callback and calling OnComplete once the end value is reached. It is
    /// disabled while idle, so Update runs only between Launch and the end.
    /// </summary>
    public class Tween : MonoBehaviour
    {
        private Action<float> onUpdate;
        private Action onComplete;
        private float from;
        private float to;
        private float duration;
        private float timer;

        void Awake()
        {
            enabled = false;
        }

        public Tween OnUpdate(Action<float> action)
        {
            onUpdate = action;
            return this;
        }

        public Tween OnComplete(Action action)
        {
            onComplete = action;
            return this;
        }

        public void Launch(float from, float to, float duration)
        {
            this.from = from;
            this.to = to;
            this.duration = duration;
            timer = Time.unscaledTime;
            enabled = true;
        }

        void Update()
        {
            var delta = Time.unscaledTime - timer;
            if (delta >= duration)
            {
                // Disabled before the callbacks, so OnComplete may Launch the next run.
                enabled = false;
                if (onUpdate != null)
                    onUpdate(to);
                if (onComplete != null)
                    onComplete();
                return;
            }

            if (onUpdate != null)
                onUpdate(Mathf.Lerp(from, to, delta / duration));
        }
    }
}
