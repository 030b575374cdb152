/*
 * Tweens the width (sizeDelta.x) of a RectTransform through a queue of from/to pairs, each lasting
 * duration seconds of unscaled time, and keeps the height unchanged. AppendTask queues the pairs
 * and Play dequeues the first one and enables the component. Update writes the curve value each
 * frame and passes the whole sizeDelta to onFrame, then starts the next pair or calls Stop once
 * the queue is empty.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class WidthTween : MonoBehaviour
    {
        public readonly Event<Vector2> onFrame = new Event<Vector2>();
        public readonly Event onEnd = new Event();
        public float duration = 1f;

        AnimationCurve cure;
        readonly Queue<KeyValuePair<float, float>> taskes = new Queue<KeyValuePair<float, float>>();
		internal RectTransform target;

        void Awake()
        {
            // Disabled until Play, so Update never runs without a curve or a target.
            enabled = false;
        }

        public void AppendTask(float from, float to)
        {
            taskes.Enqueue(new KeyValuePair<float, float>(from, to));
        }

        float timer;
        public void Play()
        {
            if(taskes.Count == 0)
            {
                if(BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("Need at least one task and please call this  function [AppendTask()] first");
                return;

            }

            // target is internal and may be assigned beforehand; otherwise Play falls back to this
            // object's own RectTransform.
            if(!target)
                target = GetComponent<RectTransform>();

            timer = Time.unscaledTime;
            var task = taskes.Dequeue();
            cure = new AnimationCurve(new Keyframe(0, task.Key), new Keyframe(duration, task.Value));
            enabled = true;
        }

        public void Stop()
        {
            this.enabled = false;
            this.onEnd.Invoke();
        }

        public int TaskCount { get { return taskes.Count; }}
        public bool IsPlaying
        {
            get { return this.enabled; }
        }

        void Update()
        {
            var delta = Time.unscaledTime - timer;
            // A frame past duration applies the final width, then starts the next task or stops.
            if(delta > duration)
            {
                var end = target.sizeDelta;
                end.x = cure.Evaluate(duration);
                target.sizeDelta = end;
                this.onFrame.Invoke(end);
                if(taskes.Count == 0)
                {
                  Stop();
                }
                else
                {
                    // The timer restarts at this frame, so time already past duration is dropped
                    // rather than carried into the next pair.
                    timer = Time.unscaledTime;
                    var task = taskes.Dequeue();
                    cure = new AnimationCurve(new Keyframe(0, task.Key), new Keyframe(duration, task.Value));
                }
              
                return;
            }

            var size = cure.Evaluate(delta);
            var v2 = target.sizeDelta;
            v2.x = size;
            target.sizeDelta = v2;
            this.onFrame.Invoke(v2);
        }
    }
}
