/*
 * Picks the repository check from the serialized repositoryType. DarkMine shows the point when a
 * pick-up notice is due or the dark mine has reached its upper limit. Mysterious shows it when its
 * mine can be picked up. Any other value never shows it.
 */
using Telderix.Common;
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class UnlimitedMineRepositoryMenuRedPoint : UIRedPoint
    {
        /// <summary>
        /// A public field, so Unity serializes it per instance and each menu item picks its own
        /// repository.
        /// </summary>
        public UnlimitedMineRepositoryType repositoryType;

        protected override bool Verify()
        {
            switch (repositoryType)
            {
                case UnlimitedMineRepositoryType.DarkMine:
                    {
                        bool showMaskCondition =
                                        GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.CanDarkMinePickUpNotify()
                                        || GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IsDarkMineReachUpperLimit();
                        return showMaskCondition;
                    }
                case UnlimitedMineRepositoryType.Mysterious:
                    {
                        return GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.CanMysteriousMinePickUp();
                    }
                default:
                    return false;
            }
        }
    }
}
