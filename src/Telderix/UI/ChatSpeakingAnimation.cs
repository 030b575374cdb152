/*
 * Cycles the children of this object on and off to animate a speaking indicator. Each step lasts
 * Duration seconds and shows one more child in order until all are on, then comes a step with none
 * on, and the cycle repeats. The child list is captured once, on the first Play or Reset.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    public class ChatSpeakingAnimation : MonoBehaviour
    {
        public float Duration = 0.3f;

        private bool inited;
        private bool isPlaying;
        private float ticks;
        private int curFrame;
        private List<GameObject> childList;

        /// <summary>
        /// Children added after this runs are not included.
        /// </summary>
        private void Init()
        {
            childList = new List<GameObject>();
            for (int i = 0; i < transform.childCount; i++)
            {
                childList.Add(transform.GetChild(i).gameObject);
            }
            inited = true;
        }

        public void Play()
        {
            if (!inited)
            {
                Init();
            }
            // With no children, Play does nothing. Starting at frame 1 shows the first child on
            // the next Update.
            if (childList.Count > 0)
            {
                ticks = 0;
                curFrame = 1;
                isPlaying = true;
            }
        }

        /// <summary>
        /// Leaves the children in their current state; call Reset to turn them all on or off.
        /// </summary>
        public void Stop()
        {
            isPlaying = false;
        }

        public void Reset(bool active)
        {
            if (!inited)
            {
                Init();
            }
            for (int i = 0; i < childList.Count; i++)
            {
                childList[i].SetActiveEfficiently(active);
            }
        }

        private void Update()
        {
            if (isPlaying)
            {
                ticks += Time.deltaTime;
                if (ticks > Duration)
                {
                    ticks = 0;
                    // With 3 children, the frames run 1, 2, 3 (one, two, then three children
                    // shown). Then 4 exceeds the count and wraps to 0 (none shown), and then it
                    // returns to 1.
                    curFrame++;
                    if (curFrame > childList.Count)
                    {
                        curFrame = 0;
                    }
                }
                for (int i = 0; i < childList.Count; i++)
                {
                    // Child i is on when curFrame exceeds i, so frame n shows the first n
                    // children.
                    childList[i].SetActiveEfficiently(curFrame > i);
                }
            }
        }
    }
}
