/*
 * Tweens a tip over duration seconds of unscaled time. Update raises this object's own anchored y
 * along positionCurve and sets the alpha of every collected Graphic along alphaCurve. Stop then
 * snaps both to the curves' last keys and invokes onStop. The component is disabled in Awake, so
 * Update runs only between Launch and Stop. Unscaled time keeps the tween running at normal speed
 * when the time scale changes.
 */
using UnityEngine;
using UnityEngine.UI;

//道具获得提示，三秒发生位置偏移同时执行渐隐动画
namespace Telderix.UI
{
    public class UIGoodsTipTween : MonoBehaviour
    {

        public float duration = 3;
        UnityEngine.UI.Graphic[] graphics;
        float timer = 0;

        /// <summary>
        /// Listeners run after the final alpha and position have been applied.
        /// </summary>
        public readonly Event onStop = new Event();

        /// <summary>
        /// The first key is at 0.2, so alpha stays 1 for the first fifth of the run and then fades
        /// to 0 at the end.
        /// </summary>
        public AnimationCurve alphaCurve = new AnimationCurve(
            new Keyframe(0.2f, 1),
            new Keyframe(1, 0)
            );

        /// <summary>
        /// Rises from 0 to 150 units over the run.
        /// </summary>
        public AnimationCurve positionCurve = new AnimationCurve(
            new Keyframe(0, 0),
            new Keyframe(1, 150)
            );

        RectTransform rect;

        private void Awake()
        {
            // Graphics are gathered once, including one on this object itself; children added
            // later are not faded.
            graphics = transform.GetComponentsInChildren<UnityEngine.UI.Graphic>();
            // Disabling stops Update until Launch is called.
            enabled = false;

            rect =GetComponent<RectTransform>();
        }

        [ContextMenu("Launch")]
        public void Launch()
        {
            enabled = true; 
            for (int i = 0; i < graphics.Length; i++)
            {
                var g = graphics[i];
                var color = g.color;
                // Launch uses the first key's value rather than Evaluate(0), so alpha starts at 1.
                color.a = alphaCurve[0].value;
                g.color = color;

                var rect = g.GetComponent<RectTransform>();
                var position = rect.anchoredPosition;
                position.y = positionCurve[0].value;
                rect.anchoredPosition = position;
            }
            // Start time for Update's elapsed-time calculation.
            timer = Time.unscaledTime;
        }

        public void Stop()
        {
            enabled = false;         

            for (int i = 0; i < graphics.Length; i++)
            {
                var g = graphics[i];
                var color = g.color;
                color.a = alphaCurve[alphaCurve.length-1].value;
                g.color = color;

                var rect = this.rect;
                var position = rect.anchoredPosition;
                position.y = positionCurve[positionCurve.length-1].value;
                rect.anchoredPosition = position;
            }

            onStop.Invoke();
        }

        private void Update()
        {
            var d = Time.unscaledTime - timer;
            // With duration 3, the tween is at p = 0.5 after 1.5 s, and the first frame past 3 s
            // calls Stop.
            if (d > duration)
            {
                Stop();
                return;
            }

            // A duration of 0 would divide by zero here, but the check above already calls Stop
            // for any positive elapsed time.
            var p =d/ duration;

            var a = alphaCurve.Evaluate(p);
            var v = positionCurve.Evaluate(p);

            // Only this object's own position moves here and in Stop, while Launch sets the
            // children's positions.
            var position = rect.anchoredPosition;
            position.y = v;
            rect.anchoredPosition = position;

            for (int i = 0; i < graphics.Length; i++)
            {
                var g = graphics[i];
                var color = g.color;
                color.a = a;
                g.color = color;
            }
 
        }
    }
}
