/*
 * Shows a countdown in a sibling Text as minutes and seconds. periodTime holds the deadline in
 * scaled Time.time, and Update rewrites the label until the remaining time reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;

namespace net.telderix.common.uihelpers
{
    public class CountDownTimeLabel : MonoBehaviour
    {

        float periodTime = 0;
        public string textFmt = "${cd}";
        //时间显示的格式
        public string timeFmt = "{0:00}: {1:00}";
        //交给定时器倒计时s
        public float crtTimeCount = 300f;

        private void Start()
        {
            periodTime = Time.time + crtTimeCount;
        }
        //设置倒计时时间
        public void setcrtTimeCount(float timeCountDown)
        {
            crtTimeCount = timeCountDown;
            periodTime = Time.time + crtTimeCount;
        }

        void Update()
        {

            // After reaching zero the label keeps its last text, "00: 00", and Update returns
            // early from then on.
            if (crtTimeCount <= 0)
            {
                return;
            }

            Text textLabel = this.gameObject.GetComponent<Text>();

            if (textLabel == null)
            {
                return;
            }

            crtTimeCount = periodTime - Time.time;

            if (crtTimeCount <=0)
            {
                crtTimeCount = 0;
            }
            //时间格式取整的
            int min = (int)(crtTimeCount) / 60;
            // For 125.7 seconds left, 125 splits into min 2 and sec 5, so the default formats show
            // "02: 05".
            int sec = (int)(crtTimeCount) % 60;
            //显示
            textLabel.text = textFmt.Replace("${cd}", string.Format(timeFmt, min, sec));
        }
    }
}
