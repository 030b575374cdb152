/*
 * Shows a toast whose number counts from the base value by the addon amount, then closes itself.
 * SetInnerContent puts one Data in the queue, gives it the inspector countTime and shows the
 * starting number. Update then waits startDelayTime and advances the Data's own clock each frame
 * while rewriting the text. It holds the final value for endDelayTime, dequeues, and calls Close
 * once the queue is empty.
 */
using System.Collections;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public sealed class ArenaRankChangedToast : FloatingCaption
    {
        /// <summary>
        /// Seconds of scaled time since the current Data was set. Update compares it with
        /// startDelayTime and with the full start plus count plus end span. SetInnerContent resets
        /// it to 0, and so does each dequeue.
        /// </summary>
        private float t = 0;
        [Header("延迟多少S后开始倒计数运动")]
        public float startDelayTime = .3f;
        [Header("倒计数运动时长")]
        public float countTime = 1f;
        [Header("运动结束后停留时间")]
        public float endDelayTime = .5f;
        private Text baseFightValueText;
        private Image upImage;
        private Image downImage;

        /// <summary>
        /// Per-toast animation state. moveTime advances only when GetMoveTime is called, which
        /// Update does once per frame while the count is running.
        /// </summary>
        public class Data
        {
            //要累加上去的,基礎戰力
            public long baseFightValue;
            //要缓动到0的,加成戰力
            public long addonFightValue;
            public float changed = 0;//数字变化值

            private float moveTime = 0;//已经运动了的事件
            private float countTime = 1f;
            public float GetMoveTime()
            {//已经运动了多长时间
                // Adds this frame's scaled delta and clamps at countTime, so IsEnd turns true on
                // the frame the full duration is reached.
                moveTime += Time.deltaTime;
                moveTime = Mathf.Min(moveTime, countTime);
                return moveTime;
            }
            public void SetCountTime(float _ct)
            {
                countTime = _ct;
            }
            public bool IsEnd()
            {
                return moveTime >= countTime;
            }
            /// <summary>
            /// Units per second toward the final value: the long is divided by the float countTime
            /// and truncated back to long. Example: addon 200 over countTime 1 gives -200; addon 7
            /// over 2 gives -3 (from -3.5). countTime must stay above zero for this division.
            /// </summary>
            public long GetSpeed()
            {
                //费后有速度方向
                return (long)((0 - addonFightValue) / countTime);
            }
        }

        private Queue<Data> dataQueue = new Queue<Data>();

        protected override void InitUI()
        {
            baseFightValueText = tran.GetChildComponent<Text>("InfoPanel/Values/BaseFightValueText");
            upImage = tran.GetChildComponent<Image>("InfoPanel/Values/AddonDummy/UpImage");
            downImage = tran.GetChildComponent<Image>("InfoPanel/Values/AddonDummy/DownImage");
        }

        protected override void OnSubEnable()
        {
            ClearContent();
        }

        protected override void OnOpened()
        {
        }
        protected override void OnClosed()
        {
        }
        protected override UIWindow SetInnerContent(object data)
        {
            t = 0;
            for (int i = 0; i < dataQueue.Count; i++)
            {
                dataQueue.Dequeue();
            }
            Data d = (Data)data;
            // Overrides the Data's default duration with the inspector value, so GetSpeed and
            // IsEnd agree with the hold-time sum in Update.
            d.SetCountTime(countTime);
            dataQueue.Enqueue(d);

            baseFightValueText.text = d.baseFightValue.ToString();
            SetAddonOrDown(d.addonFightValue);
            return this;
        }
        public override void RefreshContent()
        {
        }
        public override void ClearContent()
        {
            baseFightValueText.text = string.Empty;
        }
        void Update()
        {
            if (dataQueue.Count > 0)
            {
                t += Time.deltaTime;
                // Nothing moves or redraws until startDelayTime has passed, so the text keeps the
                // starting value from SetInnerContent.
                if (t < startDelayTime)
                {
                    return;
                }
                Data d = dataQueue.Peek();
                if (d.IsEnd())
                {
                    // The finished value stays on screen until t passes the whole span; with the
                    // defaults that is 0.3 + 1 + 0.5 = 1.8 s.
                    float tall = startDelayTime + countTime + endDelayTime;
                    if (t > tall)
                    {
                        t = 0;
                        dataQueue.Dequeue();
                    }
                }
                else
                {
                    // Example: base 1000, addon 200, countTime 1 gives speed -200. At moveTime
                    // 0.5, changed is -100 and the text below shows 1000 - (-100) = 1100, reaching
                    // 1200 at the end.
                    d.changed = d.GetSpeed() * d.GetMoveTime();//变化的+
                }
                baseFightValueText.text = ((long)(d.baseFightValue - d.changed)) + string.Empty;
                SetAddonOrDown(d.addonFightValue);
            }
            else
            {
                // Reached on the frame after the last Data is dequeued, or at once if nothing was
                // queued.
                Close();
            }
        }
        /// <summary>
        /// Enables exactly one of the two arrow images: downImage for zero or positive values,
        /// upImage for negative ones.
        /// </summary>
        private void SetAddonOrDown(long signValue)
        {
            if (signValue >= 0)
            {
                upImage.enabled = false;
                downImage.enabled = true;
            }
            else
            {
                upImage.enabled = true;
                downImage.enabled = false;
            }
        }
    }

}
