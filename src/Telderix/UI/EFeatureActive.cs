namespace Telderix.UI
{
    /// <summary>
    /// Feature gate ids (TguideinfoFunctionopen4Proto rows) of the assistant's sub-features,
    /// passed as int to FeatureGateManager.GetFeatureGateState. No caller shows their ids; they
    /// take the next free numbers after FeatureGateType.ASSISTANT (44).
    /// </summary>
    public enum EFeatureActive
    {
        AssistantStarUp = 45,
        AssistantWashAptitude = 46,
    }
}
