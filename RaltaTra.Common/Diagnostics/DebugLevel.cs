using System;

namespace RaltaTra.Common.Diagnostics
{
    /// <summary>
    /// The kinds of message, as the bits that the debug controller module builds.
    /// </summary>
    [Flags]
    public enum DebugLevel
    {
        Info = 1,
        Warning = 2,
        Error = 4,
        Exception = 8
    }
}
