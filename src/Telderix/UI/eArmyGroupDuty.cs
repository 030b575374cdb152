namespace Telderix.UI
{
    /// <summary>
    /// Army group duty values sent when promoting a member; the same numbers as the protocol's
    /// ArmyGroupDuty (COMMANDER, VICE_COMMANDER, BABY).
    /// </summary>
    public class eArmyGroupDuty
    {
        public const int CHIEF = 1;
        public const int VICE_CHIEF = 2;
        public const int BABY = 3;
    }
}
