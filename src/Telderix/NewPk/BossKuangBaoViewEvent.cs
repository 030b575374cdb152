/*
 * Switches the PK window into or out of the boss rage display.
 */
using net.telderix.common;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    public class BossKuangBaoViewEvent : ViewEvent
    {
        public Role boss;
        public BossKuangBaoViewEventType type;
        /// <summary>
        /// Only boss is reset on the shared manager-held object; type keeps its last value unless
        /// the caller sets it.
        /// </summary>
        public static BossKuangBaoViewEvent NewEvent()
        {
            var evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.bossKuangBaoViewEvent;
            evt.boss = null;
            return evt;
        }

        /// <summary>
        /// Only type is read, so boss has no effect on this handler.
        /// </summary>
        public void OnBossKuangBaoViewEvent(BossKuangBaoViewEvent evt)
        {
            switch(evt.type)
            {
                case BossKuangBaoViewEventType.Play:
                    PkUIManager.GetInstance().pkWindow.IntoBossRage();
                    break;
                case BossKuangBaoViewEventType.Stop:
                    PkUIManager.GetInstance().pkWindow.QuitBossRage();
                    break;
                default:
                    break;
            }
        }
    }
}
