/*
 * Event pointing at a trap, taken from the single instance on PKViewEventManager with traper
 * cleared by NewEvent. Its callback hands the trap to the view manager's trap view for display.
 */
namespace Telderix.NewPk
{
    using net.telderix.common;
    using Core;
    using View;

    public class TrapViewEvent : ViewEvent
    {
        public BLTraper traper;

        public TrapViewEvent()
        {
        }

        public static TrapViewEvent NewEvent()
        {
            TrapViewEvent evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.trapViewEvent;
            evt.traper = null;

            return evt;
        }

        public void OnTrapEventCallBack(TrapViewEvent evt)
        {
            PkViewManager.GetInstance().traperView.ShowTraper(evt.traper);
        }
    }
}
