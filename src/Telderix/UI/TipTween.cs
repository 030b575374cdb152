using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Bobs a tip (red point, arrow) up and down around where it sits, on unscaled time, until
    /// stopped; Stop puts it back in place.
    /// </summary>
    public class TipTween : MonoBehaviour
    {
        /// <summary>
        /// Farthest the tip moves from its place.
        /// </summary>
        public Vector3 offset = new Vector3(0, 10, 0);

        /// <summary>
        /// Seconds for one way of the move.
        /// </summary>
        public float duration = 0.4f;

        private Vector3 origin;
        private bool hasOrigin;
        private bool playing;
        private float startTime;

        public void Play()
        {
            if (!hasOrigin)
            {
                origin = transform.localPosition;
                hasOrigin = true;
            }
            startTime = Time.unscaledTime;
            playing = true;
        }

        public void Stop()
        {
            playing = false;
            if (hasOrigin)
            {
                transform.localPosition = origin;
            }
        }

        void Update()
        {
            if (!playing || duration <= 0)
            {
                return;
            }
            float t = Mathf.PingPong((Time.unscaledTime - startTime) / duration, 1f);
            transform.localPosition = origin + offset * t;
        }
    }
}
