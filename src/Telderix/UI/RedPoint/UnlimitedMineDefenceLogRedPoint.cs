/*
 * Shows the red point when UnlimitedMineManager's IsNewDefenceLogReceived returns true, checked on
 * each UIRedPoint refresh.
 */
using Telderix.Common;
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class UnlimitedMineDefenceLogRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IsNewDefenceLogReceived();
        }
    }
}
