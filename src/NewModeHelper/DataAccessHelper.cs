namespace NewModeHelper
{
    /// <summary>
    /// Data access of the scene-trigger helper. Only its name is used in this project
    /// (RegisterTrigger and CrystalObject alias it without calling it).
    /// </summary>
    public static class DataAccessHelper
    {
    }
}
