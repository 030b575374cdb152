/*
 * Shows the red point only when the unlimited-mine function is open and any notification is
 * pending. The second check is skipped when the first fails.
 */
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class UnlimitedMineMainRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IsUnlimitedMineFuncOpen()
                    && GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HasUnlimitedMineAnyNotify();
        }
    }
}
