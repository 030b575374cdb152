/*
 * A panel that, each time it is enabled, plays the UIFxWaveMovement effects under it one after
 * another.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    public class WayFindingPanel : global::Telderix.UI.UIPanel
    {
        /// <summary>
        /// Starts as an empty array, so the coroutine ends at once if OnEnable runs before InitUI
        /// fills it.
        /// </summary>
        private UIFxWaveMovement[] fxs= new UIFxWaveMovement[0];
        public override void InitUI()
        {
            fxs = tran.GetComponentsInChildren<UIFxWaveMovement>();
        }

        private void OnEnable()
        {
            StartCoroutine(DelayPlayAnimation());
        }

        public override void SetContent(object data)
        {
            
        }

        public override void RefreshContent()
        {
            
        }

        public override void ClearContent()
        {
            
        }

        IEnumerator DelayPlayAnimation()
        {
            for(int i=0;i< fxs.Length;i++)
            { 
                // Each effect waits half of its own duration after the previous one started.
                // Durations of 2, 2 and 4 seconds start the effects at 1, 2 and 4 seconds.
                yield return new WaitForSeconds(fxs[i].duration/2);
                fxs[i].PlayAnimation();
            }
        }
    }
}
