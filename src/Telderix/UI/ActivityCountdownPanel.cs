/*
 * Shows a countdown to the next activity start, refreshed at most every half second of unscaled
 * time. SetContent stores the caller's getter, and Update polls it, formats the remaining time
 * through TimeUtil, and then either clears the label or fills a localized format with the result.
 * Nothing is drawn until SetContent has supplied a getter, and InitUI must have found the
 * ActivityCountdown label before the first refresh.
 */
using net.telderix.utils;
using Telderix.Common;
using System;
using UnityEngine;

namespace Telderix.UI
{
    public class ActivityCountdownPanel : UIPanel
    {
        public class Data
        {
            public Func<long> nextStartTimeGetter;
        }

        private CaltariaTextExt countdownCaltariaTextExt;

        // 刷新间隔
        private float interval = 0.5f;
        private float timer;

        /// <summary>
        /// 获取下次开始时间的方法
        /// </summary>
        private Func<long> nextStartTimeGetter;

        public override void InitUI()
        {
            countdownCaltariaTextExt = tran.GetChildComponent<CaltariaTextExt>("ActivityCountdown");
        }

        public override void SetContent(object data)
        {
            var info = (Data)data;
            nextStartTimeGetter = info.nextStartTimeGetter;
            
        }

        public override void RefreshContent()
        {
           
        }

        public override void ClearContent()
        {
            
        }

        private void Start()
        {
            timer = 0;
        }

        private void Update()
        {
            if (nextStartTimeGetter == null)
            {
                return;
            }

            // timer holds the unscaled time of the last refresh and starts at 0, so the first pass
            // runs at once; a refresh at 3.2 s then blocks the next one until 3.7 s. Unscaled time
            // keeps the countdown ticking even while Time.timeScale is 0.
            if (Time.unscaledTime >= timer + interval)
            {
                long nextStartTime = nextStartTimeGetter();
                bool isZero;
                string countdownShow = TimeUtil.GetCountDownTimeToEndtime(nextStartTime, out isZero);
                // When the helper reports isZero, the label is emptied instead of showing a
                // formatted zero count.
                if (isZero)
                {
                    countdownCaltariaTextExt.SetText(string.Empty);
                }
                else
                {
                    countdownCaltariaTextExt.SetText(Localization.GetTextFormatEx("chong_ci_dao_ji_shi", countdownShow));
                }

                timer = Time.unscaledTime;
            }
        }
    }
}
