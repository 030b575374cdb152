using System;

namespace Telderix.UI
{
    /// <summary>
    /// Error of the interface code; its message is format with args put into the {0}, {1}...
    /// places.
    /// </summary>
    public class UIException : Exception
    {
        public UIException(string format, params object[] args)
            : base(args != null && args.Length > 0 ? string.Format(format, args) : format)
        {
        }
    }
}
