/*
 * Shows the formatted server time while ServerTimeUtil says it should be shown, updating the label
 * at most every half second of unscaled time. Visibility is checked every frame, so root hides or
 * shows without waiting for the interval.
 */
using Telderix.Common;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ServerTimeInfoPanel : UIPanel
    {
        public GameObject root;
        public Text serverTimeLabel;

        /// <summary>
        /// Unscaled time of the last label update. It is 0 at Start, so the first visible frame
        /// refreshes at once.
        /// </summary>
        private float timer;
        private float interval = 0.5f;

        public override void InitUI()
        {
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

        void Start()
        {
            timer = 0;
        }

        void Update()
        {
            if (!ServerTimeUtil.IsServerTimeShown())
            {
                root.SetActiveEfficiently(false);
                return;
            }

            root.SetActiveEfficiently(true);

            if (Time.unscaledTime >= timer + interval)
            {
                serverTimeLabel.text = ServerTimeUtil.GetFormattedServerTime();
                timer = Time.unscaledTime;
            }
        }
    }
}
