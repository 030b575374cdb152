using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Fades the graphics of this object and its children between from and to and back, on
    /// unscaled time, until stopped; Stop gives them back their own alpha.
    /// </summary>
    public class AlphaTween : MonoBehaviour
    {
        public float from = 1f;
        public float to = 0f;

        /// <summary>
        /// Seconds for one way of the fade.
        /// </summary>
        public float duration = 0.5f;

        private Graphic[] graphics;
        private float[] originAlphas;
        private bool playing;
        private float startTime;

        private void Prepare()
        {
            if (graphics != null)
            {
                return;
            }
            graphics = GetComponentsInChildren<Graphic>(true);
            originAlphas = new float[graphics.Length];
            for (int i = 0; i < graphics.Length; i++)
            {
                originAlphas[i] = graphics[i].color.a;
            }
        }

        public void Play()
        {
            Prepare();
            startTime = Time.unscaledTime;
            playing = true;
        }

        public void Stop()
        {
            Prepare();
            playing = false;
            for (int i = 0; i < graphics.Length; i++)
            {
                SetAlpha(graphics[i], originAlphas[i]);
            }
        }

        void Update()
        {
            if (!playing || duration <= 0)
            {
                return;
            }
            float t = Mathf.PingPong((Time.unscaledTime - startTime) / duration, 1f);
            float alpha = Mathf.Lerp(from, to, t);
            for (int i = 0; i < graphics.Length; i++)
            {
                SetAlpha(graphics[i], alpha);
            }
        }

        private static void SetAlpha(Graphic graphic, float alpha)
        {
            var color = graphic.color;
            color.a = alpha;
            graphic.color = color;
        }
    }
}
