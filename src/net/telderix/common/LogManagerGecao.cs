namespace net.telderix.common
{
    /// <summary>
    /// The game's log manager. Only its name is used in this project (Tui_CommonUtil aliases it as
    /// "log" without calling it); logging itself goes through BLDebug.
    /// </summary>
    public static class LogManagerGecao
    {
    }
}
