/*
 * Starts the camera's boss-time shot on a boss's viewer.
 */
using net.telderix.common;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    public class BossTimeViewEvent : ViewEvent
    {
        public Role boss;
        /// <summary>
        /// Defaults to 3 seconds, but NewEvent does not reset it, so a value set for an earlier
        /// event stays until overwritten.
        /// </summary>
        public float duration = 3.0f;

        public static BossTimeViewEvent NewEvent()
        {
            var evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.bossTimeViewEvent;
            evt.boss = null;
            return evt;
        }

        public void OnBossTimeViewEvent(BossTimeViewEvent evt)
        {
            // A boss with no viewer skips the camera change.
            var bossViewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.boss);
            if(bossViewer == null)
            {
                return;
            }
            PkCameraManager.GetInstance().IntoBossTime(bossViewer, evt.duration);
        }
    }
}
