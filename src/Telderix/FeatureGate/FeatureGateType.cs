namespace Telderix.FeatureGate
{
    /// <summary>
    /// Feature gate ids (TguideinfoFunctionopen4Proto rows) that code checks by name. The values are
    /// the ones other callers use for the same features: the commander button (1), the commander
    /// tabs equipment/constellation/rank (12/13/14), mecha wash (42) and the equipment polish
    /// sub-window (43). No caller shows the assistant's id; it takes the next free number.
    /// </summary>
    public static class FeatureGateType
    {
        public const int COMMANDER = 1;
        public const int COMMANDER_EQUIP = 12;
        public const int COMMANDER_STAR = 13;
        public const int ARMY_RANK = 14;
        public const int MECHA_WASH = 42;
        public const int POLISH_LINGZHU = 43;
        public const int ASSISTANT = 44;
    }
}
