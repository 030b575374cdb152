using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Progress bar drawn with a sliced image: the bar's width is its full width times
    /// Value / ValueMax, clamped to 0..1. The full width is the bar's width when the component
    /// wakes. While sbTween plays its queue, the tween moves the bar and the value shows again
    /// when the queue ends.
    /// </summary>
    public class UISlicedBar2 : MonoBehaviour
    {
        /// <summary>
        /// The sliced image that grows; the first child when not set.
        /// </summary>
        public RectTransform bar;

        public SliceBarTween sbTween;

        private long value;
        private long valueMax = 1;
        private float fullWidth = -1;

        public long Value
        {
            get { return value; }
            set
            {
                this.value = value;
                UpdateBar();
            }
        }

        public long ValueMax
        {
            get { return valueMax; }
            set
            {
                valueMax = value;
                UpdateBar();
            }
        }

        void Awake()
        {
            Prepare();
        }

        private void Prepare()
        {
            if (fullWidth >= 0)
            {
                return;
            }
            if (bar == null && transform.childCount > 0)
            {
                bar = transform.GetChild(0).GetComponent<RectTransform>();
            }
            fullWidth = bar != null ? bar.sizeDelta.x : 0;
            if (sbTween == null)
            {
                sbTween = GetComponent<SliceBarTween>();
                if (sbTween == null)
                {
                    sbTween = gameObject.AddComponent<SliceBarTween>();
                }
            }
            sbTween.bar = this;
        }

        public void SetValue(long value)
        {
            Value = value;
        }

        /// <summary>
        /// Shows the current value unless the tween is moving the bar.
        /// </summary>
        internal void UpdateBar()
        {
            Prepare();
            if (sbTween != null && sbTween.IsPlaying)
            {
                return;
            }
            SetRatio(valueMax != 0 ? (float)value / valueMax : 0f);
        }

        internal void SetRatio(float ratio)
        {
            Prepare();
            if (bar == null)
            {
                return;
            }
            var size = bar.sizeDelta;
            size.x = fullWidth * Mathf.Clamp01(ratio);
            bar.sizeDelta = size;
        }
    }
}
