/*
 * Shows the expected matchmaking wait time, read once from RankingSeasonUtil in InitUI, next to a
 * seconds counter that runs while the panel is active. OnEnable resets the counter and starts a
 * coroutine that updates the text once a second. OnDisable stops it, so each showing counts from
 * zero.
 */
namespace Telderix.UI
{
    using UnityEngine.UI;
    using System.Collections;
    using UnityEngine;
    using Telderix.Common;

    public class RankingSeasonMatchWaitPanel : UIPanel
    {
        Text willWaitTimeText;
        Text realWaitTimeText;

        int waitSeconds;
        public override void InitUI()
        {
            willWaitTimeText = MonoExt.GetChildComponent<Text>(tran, "WillWaitTime");
            realWaitTimeText = MonoExt.GetChildComponent<Text>(tran, "RealWaitTime");
            int time = RankingSeasonUtil.GetMatchWaitTime();
            willWaitTimeText.text = Localization.GetTextFormatEx("yu_ji_pi_pei_shi_jian", time);
        }

        public override void ClearContent()
        {
            
        }

        public override void RefreshContent()
        {
            
        }

        public override void SetContent(object data)
        {
            
        }


        private void OnEnable()
        {
            waitSeconds = 0;
            StartCoroutine(StartTick());
        }

        void OnDisable()
        {
            StopAllCoroutines();
        }

        IEnumerator StartTick()
        {
            // The text is written before the increment, so it shows 0 at once, 1 after about a
            // second, and so on. The loop has no exit and ends only through StopAllCoroutines in
            // OnDisable or when the object is destroyed.
            while (true)
            {
                realWaitTimeText.text = Localization.GetTextFormatEx("yi_pi_pei_shi_jian", waitSeconds);
                waitSeconds++;
                yield return new WaitForSeconds(1);

            }
            
        }
    }
}
