using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Frame animation on the Image of the same object: frames are shown one after another, rate
    /// seconds each (unscaled). A looping animation starts over after the last frame; any other
    /// stops there, keeping the last frame when leaveToLastFrame is set and hiding the image
    /// otherwise. With auto set it plays whenever it is enabled.
    /// </summary>
    [RequireComponent(typeof(Image))]
    public class SpriteAnimation : MonoBehaviour
    {
        public bool auto = true;
        public bool leaveToLastFrame;
        public bool loop = true;
        public Sprite[] frames = new Sprite[0];
        public float rate = 0.1f;

        /// <summary>
        /// Raised when an animation that does not loop has shown its last frame.
        /// </summary>
        internal Action onFinished;

        private Image image;
        private float timer;
        private int index;
        private bool playing;

        public bool IsPlaying
        {
            get { return playing; }
        }

        private Image Image
        {
            get
            {
                if (image == null)
                {
                    image = GetComponent<Image>();
                }
                return image;
            }
        }

        void OnEnable()
        {
            if (auto)
            {
                Play();
            }
        }

        void OnDisable()
        {
            playing = false;
        }

        public void Play()
        {
            timer = 0;
            index = 0;
            playing = frames != null && frames.Length > 0;
            if (playing)
            {
                Image.enabled = true;
                Image.sprite = frames[0];
            }
        }

        public void Stop()
        {
            playing = false;
        }

        public float GetTimer()
        {
            return timer;
        }

        public void SetTimer(float timer)
        {
            this.timer = timer;
        }

        public int GetIndex()
        {
            return index;
        }

        public void SetIndex(int index)
        {
            this.index = index;
            if (frames != null && index >= 0 && index < frames.Length)
            {
                Image.sprite = frames[index];
            }
        }

        void Update()
        {
            if (!playing)
            {
                return;
            }
            timer += Time.unscaledDeltaTime;
            while (playing && rate > 0 && timer >= rate)
            {
                timer -= rate;
                index++;
                if (index >= frames.Length)
                {
                    if (loop)
                    {
                        index = 0;
                    }
                    else
                    {
                        index = frames.Length - 1;
                        playing = false;
                        if (!leaveToLastFrame)
                        {
                            Image.enabled = false;
                        }
                        if (onFinished != null)
                        {
                            onFinished();
                        }
                        return;
                    }
                }
                Image.sprite = frames[index];
            }
        }
    }
}
