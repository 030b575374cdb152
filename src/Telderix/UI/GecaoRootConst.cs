namespace Telderix.UI
{
    /// <summary>
    /// Time constants for the server's millisecond timestamps.
    /// </summary>
    public static class GecaoRootConst
    {
        public const long kMillisOfOneDay = 24L * 60 * 60 * 1000;
    }
}
