namespace Telderix.UI
{
    /// <summary>
    /// Time constants for the server's millisecond timestamps.
    /// </summary>
    public static class CaltariaConstants
    {
        public const long MILLISECONDS_OF_ONE_DAY = 24L * 60 * 60 * 1000;
    }
}
