/*
 * Shows a combat tip through the camera manager when this event fires. It shows the Deadline tip
 * if isDeadline is set and the Trap tip otherwise.
 */
using net.telderix.common;
namespace Telderix.NewPk
{
    public class CombinedTrapViewEvent : ViewEvent
    {
        public int id;

        public bool isDeadline;

        public static CombinedTrapViewEvent NewEvent()
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.combinedTrapYujingEvent;
            // Only id is reset here. isDeadline keeps whatever value the shared instance had from
            // its previous use.
            instance.id = 0;

            return instance;
        }

        public void OnCombinedTrapYujingEvent(CombinedTrapViewEvent evt)
        {
            if (evt.isDeadline)
            {
                View.PkCameraManager.GetInstance().ShowPkTip(BLFightTip.TipType.Deadline, null);
            }
            else
            {
                View.PkCameraManager.GetInstance().ShowPkTip(BLFightTip.TipType.Trap, null);
            }
        }
    }
}
