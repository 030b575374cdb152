/*
 * Shows the fight countdown as minutes, seconds and hundredths in the first, third and fifth child
 * Text components. For regular fights OnUpdate reads LogicTime's remaining time and also feeds the
 * normalized time to the time warning. For ranking fights OnUpdate4RankingGmae uses the trap
 * manager's deadline minus a delay. The counter is hidden whenever no positive time is left.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.NewPk.View
{
    public class BLTimeCdText : MonoBehaviour
    {
        private Text[] texts;
        /// <summary>
        /// Two-digit strings "00" to "99" are built once so that per-frame updates reuse cached
        /// strings; every value looked up must stay between 0 and 99.
        /// </summary>
        private Dictionary<int, string> numStrs = new Dictionary<int, string>();
    
        public void OnInit()
        {
            texts = this.gameObject.GetComponentsInChildren<Text>();
    
            // OnInit must run only once, because a second call would Add duplicate keys and throw.
            for (int i = 0; i < 100; i++)
            {
                numStrs.Add(i, i < 10 ? "0" + i : string.Empty + i);
            }
            this.gameObject.SetActiveEfficiently(false);
        }
    
        public void OnUpdate(float deltaTime)
        {
            // A limit above 100000000 counts as having no time limit, so the counter is hidden.
            if(100000000f < (float)LogicTime.GetCurrent().limitTime)
            {
                this.gameObject.SetActiveEfficiently(false);
                return;
            }
            float nowTime = LogicTime.GetCurrent().GetLeftTime();
            if (0 < nowTime)
            {
                this.gameObject.SetActiveEfficiently(true);
                FormatPKTime(nowTime);
                PkLogicManager.GetInstance().warningTipManager.ShowTimeWarning(LogicTime.GetCurrent().GetLeftNormalizedTime());
            }
            else
            {
                this.gameObject.SetActiveEfficiently(false);
            }
        }
    
        private void FormatPKTime(float time)
        {
            time = Mathf.Max(0, time);
            // Example: 125.5 seconds gives 2 minutes, 5 seconds and 50 hundredths, shown as "02",
            // "05" and "50".
            int leftMin = (int)time / 60;
            int leftMainSec = (int)time % 60;
            int leftMinSec = (int)((time % 1) * 100);
            texts[0].text = numStrs[leftMin];
            texts[2].text = numStrs[leftMainSec];
            texts[4].text = numStrs[leftMinSec];        
        }
        
        public void OnUpdate4RankingGmae(float delayTime)
        {
            // The given delay is subtracted from the trap manager's deadline timer before
            // formatting.
            float nowTime = Telderix.NewPk.Core.PkTrapManager.GetInstance().GetDeadlineTimer() - delayTime;
            if (0 < nowTime)
            {
                this.gameObject.SetActiveEfficiently(true);
                FormatPKTime(nowTime);
            }
            else
            {
                this.gameObject.SetActiveEfficiently(false);
            }
        }
    }
}
