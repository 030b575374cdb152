/*
 * Runs a small chain of moves. AppendQueue queues moves and starts one only when idle. Next takes
 * a move, notes its start time, shows fxImage and sets the bar to its start. Update moves the bar
 * each frame, then snaps to the end and calls Next again. An empty queue hides fxImage and has the
 * bar show its value again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Plays queued from→to moves of a UISlicedBar2, in fractions of the full bar, each lasting
    /// its own duration of unscaled time; fxImage, the bar's highlight, shows while it plays.
    /// When the queue runs out the bar shows its value again.
    /// </summary>
    public class SliceBarTween : MonoBehaviour
    {
        public class Data
        {
            public float from;
            public float to;
            public float duration = 1f;
        }

        public Image fxImage;

        /// <summary>
        /// Set from outside this class. Each use is null-checked, so without a bar the timing still
        /// runs but nothing moves.
        /// </summary>
        internal UISlicedBar2 bar;

        private readonly Queue<Data> queue = new Queue<Data>();
        private Data current;
        private float timer;

        public bool IsPlaying
        {
            get { return current != null; }
        }

        /// <summary>
        /// Unlike the end of a queue, clearing leaves the bar at whatever ratio it last had.
        /// </summary>
        public void ClearQueue()
        {
            queue.Clear();
            current = null;
            if (fxImage != null)
            {
                fxImage.enabled = false;
            }
        }

        public void AppendQueue(List<Data> datas)
        {
            for (int i = 0; i < datas.Count; i++)
            {
                queue.Enqueue(datas[i]);
            }
            // Moves added while one is playing just wait in line; the current move is not
            // restarted.
            if (current == null)
            {
                Next();
            }
        }

        private void Next()
        {
            if (queue.Count == 0)
            {
                current = null;
                if (fxImage != null)
                {
                    fxImage.enabled = false;
                }
                if (bar != null)
                {
                    bar.UpdateBar();
                }
                return;
            }
            current = queue.Dequeue();
            // Holds the start time of the move, not the time elapsed.
            timer = Time.unscaledTime;
            if (fxImage != null)
            {
                fxImage.enabled = true;
            }
            if (bar != null)
            {
                bar.SetRatio(current.from);
            }
        }

        void Update()
        {
            if (current == null)
            {
                return;
            }
            float elapsed = Time.unscaledTime - timer;
            // A duration of zero or less ends the move on its first Update, so the division below
            // never divides by zero.
            if (current.duration <= 0 || elapsed >= current.duration)
            {
                if (bar != null)
                {
                    bar.SetRatio(current.to);
                }
                Next();
                return;
            }
            if (bar != null)
            {
                // Example: from 0.2 to 0.6 over 0.5 s, 0.25 s in, gives Lerp(0.2, 0.6, 0.5) = 0.4.
                bar.SetRatio(Mathf.Lerp(current.from, current.to, elapsed / current.duration));
            }
        }
    }
}
