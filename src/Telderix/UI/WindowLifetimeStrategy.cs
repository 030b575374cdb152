namespace Telderix.UI
{
    /// <summary>
    /// Values of the window table's lifetimeStrategy column (TuiWindowinfo4Proto): what happens
    /// to a window when it closes. Other values keep the closed window cached.
    /// </summary>
    public enum WindowLifetimeStrategy
    {
        /// <summary>
        /// The window is destroyed when it closes.
        /// </summary>
        UnloadWhenClosed = 1,
    }
}
