/*
 * Animates an Image's fillAmount through a queue of from/to pairs, each lasting duration seconds
 * of unscaled time. AppendTask queues the pairs and Play takes the first one and enables the
 * component. Update evaluates a two-key curve each frame, writes the fill and raises onFrame, then
 * moves to the next pair or calls Stop when the queue is empty. The enabled flag is the playing
 * state, so IsPlaying is true between Play and Stop.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [RequireComponent(typeof(Image))]
    public class FillTween : MonoBehaviour
    {
        public readonly Event<float> onFrame = new Event<float>();
        public readonly Event onEnd = new Event();
        public float duration = 1f;

        AnimationCurve cure;
        readonly Queue<KeyValuePair<float, float>> taskes = new Queue<KeyValuePair<float, float>>();
        Image img;

        void Awake()
        {
            img = GetComponent<Image>();
            // Starts disabled so that Update runs only after Play.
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
            // Unscaled time keeps the tween running while Time.timeScale is zero.
            timer = Time.unscaledTime;
            var task = taskes.Dequeue();
            // Keys built from time and value alone have flat tangents, so the fill eases in and
            // out; with duration 1 and the pair (0, 1), half a second in gives 0.5.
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
            // A frame past duration sets the final fill, then starts the next task or stops.
            if(delta > duration)
            {
                var endAmount = cure.Evaluate(duration);
                img.fillAmount = endAmount;
                this.onFrame.Invoke(endAmount);
                if(taskes.Count == 0)
                {
                  Stop();
                }
                else
                {
                    timer = Time.unscaledTime;
                    var task = taskes.Dequeue();
                    cure = new AnimationCurve(new Keyframe(0, task.Key), new Keyframe(duration, task.Value));
                }
              
                return;
            }

            var fillAmount = cure.Evaluate(delta);
            img.fillAmount = fillAmount;
            this.onFrame.Invoke(fillAmount);
        }
    }

}
